/*
 * View model listing the tasks of the "WinTask" folder of the Windows Task Scheduler, one
 * TasksViewModel per task, with NotFound showing an empty-state element when there are none.
 * InitiateView rebuilds the whole list; it runs at construction, after the modal TaskWindow
 * closes, and on RefreshView. Other commands open the system Task Scheduler console through
 * mmc.exe, show the modal EmailWindow or display a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Client.Command;
using Client.ViewModel.WindowsScheduler;
using Client.View.WindowsScheduler;
using Microsoft.Win32.TaskScheduler;
using System.Diagnostics;
using TaskToolNet;

namespace Client.ViewModel
{
    class WindowsSchedulerViewModel : ViewModelBase
    {
        private List<ViewModelBase> _views;

        /// <summary>
        /// Task here is the Microsoft.Win32.TaskScheduler type; System.Threading.Tasks is not
        /// imported in this file.
        /// </summary>
        private List<Task> Tasks;
        /// <summary>
        /// Replaced on every read, and the previous instance is disposed first.
        /// </summary>
        private TaskService _taskService;
        private Visibility _notFound;

        public Visibility NotFound
        {
            get => _notFound;
            set
            {
                _notFound = value;
                RaisePropertyChanged("NotFound");
            }
        }

        public List<ViewModelBase> views
        {
            get => _views;

            set
            {
                _views = value;
                RaisePropertyChanged("views");
                // An empty list makes the not-found element Visible; one or more tasks hide it.
                NotFound = value.Count() > 0 ?  Visibility.Hidden :  Visibility.Visible;
            }
        }

       
        public WindowsSchedulerViewModel()
        {
        
            InitiateView();
        }
        private void InitiateView()
        {
            // Starts with a fresh Tasks list because ReadTasks only appends; assigning through
            // views raises the change and updates NotFound.
            List<ViewModelBase> tempViews = new List<ViewModelBase>();
            Tasks = new List<Task>();
            ReadTasks();
            foreach(Task task in Tasks)
            {
                tempViews.Add(new TasksViewModel(task));
            }
            views = tempViews;
        }

        private void ReadTasks()
        {
            try
            {
                _taskService?.Dispose();
                _taskService = new TaskService();
                // A missing folder gives null here and leaves the list empty.
                TaskFolder folder = _taskService.GetFolder("WinTask");
                if (folder != null)
                {
                    foreach (Task task in folder.Tasks)
                    {
                        Tasks.Add(task);
                    }
                }

            }
            catch(Exception e)
            {
                // On failure the message is shown, and any tasks added before the error stay in
                // the list.
                MessageBox.Show(e.Message, "Could not read the tasks of the WinTask folder");
            }


        }


        private RelayCommand createScript;


        public ICommand CreateScript
        {
            get
            {
                //adds command
                if (createScript == null)
                    createScript = new RelayCommand(p => onCreateScript(p), p => true);
                return createScript;
            }
        }
        private TaskWindow m_window;
        private void onCreateScript(object parameter)
        {
            // ShowDialog blocks until TaskWindow closes, so the list is rebuilt afterwards to pick
            // up a newly created task.
            m_window = new TaskWindow();
            m_window.ShowDialog();
            InitiateView();
        }


        private RelayCommand refreshView;

        public ICommand RefreshView
        {
            get
            {
                //adds command
                if(refreshView == null)
                    refreshView = new RelayCommand(p => onRefreshView(p), p => true);
                return refreshView;
            }
        }

        private void onRefreshView(object parameter)
        {
            InitiateView();
        }



        private RelayCommand configureSMTP;

        public ICommand ConfigureSMTP
        {
            get
            {
                //adds command
                if (configureSMTP == null)
                    configureSMTP = new RelayCommand(p => onConfigureSMTP(p), p => true);
                return configureSMTP;
            }
        }

        private void onConfigureSMTP(object parameter)
        {
            MessageBox.Show("Configured");
        }

        private RelayCommand openWindowsScheduler;

        public ICommand OpenWindowsScheduler
        {
            get
            {
                //adds command
                if (openWindowsScheduler == null)
                    openWindowsScheduler = new RelayCommand(p => onOpenWindowsScheduler(p), p => true);
                return openWindowsScheduler;
            }
        }

        private void onOpenWindowsScheduler(object parameter)
        {

            try
            {

                // Opens the Task Scheduler snap-in in the Microsoft Management Console from its
                // fixed system32 path; start failures are ignored without a message.
                string TaskSchedulerPath = @"C:\Windows\system32\taskschd.msc";
                Process p = new Process();
                p.StartInfo.FileName = "mmc.exe";
                p.StartInfo.Arguments = TaskSchedulerPath;

                p.Start();

            }
            catch (Exception)
            {
            }
           
        }

        private RelayCommand openEmailWindow;

        public ICommand OpenEmailWindow
        {
            get
            {
                //adds command
                if (openEmailWindow == null)
                    openEmailWindow = new RelayCommand(p => onOpenEmailWindow(p), p => true);
                return openEmailWindow;
            }
        }

        private void onOpenEmailWindow(object parameter)
        {
            // Modal like TaskWindow, but the task list is not rebuilt after it closes.
            EmailWindow emailWindow = new EmailWindow();
            emailWindow.ShowDialog();
        }

    }


}
