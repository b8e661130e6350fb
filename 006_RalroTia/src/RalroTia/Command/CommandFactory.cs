using System;
using System.Collections.Generic;

namespace RalroTia.Command
{
    public static class CommandFactory
    {
        private static Dictionary<Action<object>, RelayCommand> commands = new Dictionary<Action<object>, RelayCommand>();

        public static RelayCommand GetCommand(Action<object> action, Predicate<object> predicate = null)
        {
            if (!commands.ContainsKey(action))
            {
                commands.Add(action, new RelayCommand(action, predicate));
            }
            return commands[action];
        }
    }
}
