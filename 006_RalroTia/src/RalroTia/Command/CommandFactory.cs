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

        private static Dictionary<Delegate, RelayCommand> typedCommands = new Dictionary<Delegate, RelayCommand>();

        public static RelayCommand GetCommand<T>(Action<T> action, Predicate<T> predicate = null)
        {
            if (!typedCommands.ContainsKey(action))
            {
                typedCommands.Add(action, new RelayCommand(p => action((T)p), predicate == null ? null : new Predicate<object>(p => predicate((T)p))));
            }
            return typedCommands[action];
        }
    }
}
