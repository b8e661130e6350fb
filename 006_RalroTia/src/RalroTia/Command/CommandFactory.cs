/*
 * Hands out cached RelayCommand instances keyed by handler delegate, so asking again for the same
 * handler returns the same command; typed handlers are wrapped to accept object parameters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace RalroTia.Command
{
    public static class CommandFactory
    {
        // one command per handler, kept as long as the handler's target lives (a static handler has none)
        private static Dictionary<Delegate, RelayCommand> staticCommands = new Dictionary<Delegate, RelayCommand>();
        private static ConditionalWeakTable<object, Dictionary<Delegate, RelayCommand>> targetCommands = new ConditionalWeakTable<object, Dictionary<Delegate, RelayCommand>>();

        private static Dictionary<Delegate, RelayCommand> CommandsOf(Delegate action)
        {
            // Delegates compare equal by method and target, so a newly created delegate for the
            // same instance method finds the existing entry.
            return action.Target == null ? staticCommands : targetCommands.GetOrCreateValue(action.Target);
        }

        public static RelayCommand GetCommand(Action<object> action, Predicate<object> predicate = null)
        {
            var commands = CommandsOf(action);
            if (!commands.ContainsKey(action))
            {
                commands.Add(action, new RelayCommand(action, predicate));
            }
            return commands[action];
        }

        public static RelayCommand GetCommand<T>(Action<T> action, Predicate<T> predicate = null)
        {
            var typedCommands = CommandsOf(action);
            if (!typedCommands.ContainsKey(action))
            {
                // Only the first call stores a predicate; later calls with another predicate get
                // the cached command unchanged. The wrappers cast each parameter to T, so a
                // parameter of another type makes the cast throw.
                typedCommands.Add(action, new RelayCommand(p => action((T)p), predicate == null ? null : new Predicate<object>(p => predicate((T)p))));
            }
            return typedCommands[action];
        }
    }
}
