/*
 * Base view model that captures the synchronization context current when it is constructed, so
 * background work can post updates back to it, and offers a help command that opens the page named
 * by its parameter.
 */
using System;
using System.Threading;
using System.Windows.Input;
using TaskToolNet;
using RalroTia.Command;

namespace RalroTia.ViewModel.Base
{
    public class ViewModelBase : PropertyChangedBase
    {
        private SynchronizationContext _uiContext;

        public ViewModelBase()
        {
            // Null when constructed on a thread with no context, in which case RunOnUiThread
            // cannot post.
            _uiContext = SynchronizationContext.Current;
        }

        /// <summary>
        /// Posts the action to the context the view model was created on
        /// </summary>
        protected void RunOnUiThread(Action action)
        {
            _uiContext.Post(_ => action(), null);
        }

        public virtual ICommand HelpCommand => CommandFactory.GetCommand(
                parameter => WTTools.OpenHelpPage(parameter as string)
                );
    }
}
