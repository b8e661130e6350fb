// Stand-in for the WTScheduler service and the native interface of its task admin (Channel, iu_state,
// Interface_* calls): channels carry the service's notifications (service status, task last run, state,
// next run) to each open task admin; a run message starts the task's binary and reports its state,
// a delete message reports the deleted task's last state.
// Windows' own calls keep Windows' behaviour there (service control of "WTScheduler", user32 PostMessageW);
// elsewhere this stand-in answers: the service is a flag, and there is no window to post to.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;

namespace SchedulerService
{
    // Handle of one task admin's channel with the service
    public struct Channel
    {
        public IntPtr Queue;
    }

    public enum iu_state : uint
    {
        // task admin -> service
        istMainCallIssuedByTaskAdmin = 1,
        istMainConfirmationFromTaskAdmin,
        // service -> task admin
        istServiceStatusChanged,
        istTaskLastRun,
        istTaskState,
        istTaskNextRun
    }

    public enum WU : uint
    {
        WM_CLOSE = 0x0010
    }

    public static unsafe partial class ServiceInterface
    {
        public const int MsgDeleteTask = 3;
        public const int MsgRunTask = 5;
        private const string ServiceName = "WTScheduler";

        private struct Message
        {
            public uint State;
            public int Id;
            public long Value;
        }

        private static readonly List<BlockingCollection<Message>> s_channels = new List<BlockingCollection<Message>>();
        private static readonly Dictionary<int, uint> s_taskStates = new Dictionary<int, uint>();
        private static bool s_started = true;

        public static Channel* Interface_OpenChannel()
        {
            var queue = new BlockingCollection<Message>();
            var channel = (Channel*)NativeMemory.Alloc((nuint)sizeof(Channel));
            channel->Queue = GCHandle.ToIntPtr(GCHandle.Alloc(queue));
            lock (s_channels)
                s_channels.Add(queue);
            return channel;
        }

        // Stops the channel: its reader gets what is left, then false
        public static void Interface_CloseChannel(Channel* channel)
        {
            var queue = QueueOf(channel);
            lock (s_channels)
                s_channels.Remove(queue);
            queue.CompleteAdding();
        }

        // Waits for the next notification; false once the channel is closed, and the channel is then released
        public static bool Interface_ReadMessage(Channel* channel, out uint state, out int id, out long value)
        {
            var queue = QueueOf(channel);
            Message message;
            if (queue.TryTake(out message, Timeout.Infinite))
            {
                state = message.State;
                id = message.Id;
                value = message.Value;
                return true;
            }
            GCHandle.FromIntPtr(channel->Queue).Free();
            NativeMemory.Free(channel);
            queue.Dispose();
            state = 0;
            id = 0;
            value = 0;
            return false;
        }

        public static bool Interface_SendMessage(Channel* channel, uint state, int code, int id)
        {
            if (state == (uint)iu_state.istMainConfirmationFromTaskAdmin)
                return true;
            if (state != (uint)iu_state.istMainCallIssuedByTaskAdmin || !Interface_IsServiceStarted(channel))
                return false;
            switch (code)
            {
                case MsgDeleteTask:
                    uint last;
                    lock (s_taskStates)
                    {
                        s_taskStates.TryGetValue(id, out last);
                        s_taskStates.Remove(id);
                    }
                    Notify(iu_state.istTaskState, id, last & 0xffff0000);
                    return true;
                case MsgRunTask:
                    var key = ConfigTaskKey((uint)id);
                    var start = new ProcessStartInfo(ConfigGetString(key, "BinaryPath") ?? "", ConfigGetString(key, "Parameters") ?? "");
                    start.WorkingDirectory = ConfigGetString(key, "WorkingDir") ?? "";
                    start.UseShellExecute = false;
                    new Thread(() => RunTask(id, start)) { IsBackground = true }.Start();
                    return true;
            }
            return false;
        }

        // State code: low 16 bits running, bits 16-23 result index, bits 24-31 return code
        private static void RunTask(int id, ProcessStartInfo start)
        {
            SetTaskState(id, 1);
            Notify(iu_state.istTaskLastRun, id, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            uint code;
            try
            {
                using (var process = Process.Start(start))
                {
                    process.WaitForExit();
                    var exitCode = (uint)process.ExitCode & 0xff;
                    code = (exitCode << 24) | ((exitCode == 0 ? 0u : 5u) << 16);
                }
            }
            catch (Exception)
            {
                code = 2u << 16; // failed to execute the task
            }
            SetTaskState(id, code);
        }

        private static void SetTaskState(int id, uint code)
        {
            lock (s_taskStates)
                s_taskStates[id] = code;
            Notify(iu_state.istTaskState, id, code);
        }

        public static bool Interface_IsServiceStarted(Channel* channel)
        {
            if (OperatingSystem.IsWindows())
            {
                try
                {
                    using (var service = new ServiceController(ServiceName))
                        return service.Status == ServiceControllerStatus.Running;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return s_started;
        }

        public static bool Interface_StartService(Channel* channel) { return ControlService(true); }
        public static bool Interface_StopService(Channel* channel) { return ControlService(false); }

        private static bool ControlService(bool start)
        {
            if (OperatingSystem.IsWindows())
            {
                try
                {
                    using (var service = new ServiceController(ServiceName))
                    {
                        if (start)
                            service.Start();
                        else
                            service.Stop();
                        service.WaitForStatus(start ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            s_started = start;
            Notify(iu_state.istServiceStatusChanged, 0, 0);
            return true;
        }

        private static void Notify(iu_state state, int id, long value)
        {
            var message = new Message { State = (uint)state, Id = id, Value = value };
            lock (s_channels)
                foreach (var queue in s_channels)
                    queue.Add(message);
        }

        private static BlockingCollection<Message> QueueOf(Channel* channel)
        {
            return (BlockingCollection<Message>)GCHandle.FromIntPtr(channel->Queue).Target;
        }

        public static IntPtr GetMainWindow()
        {
            return Process.GetCurrentProcess().MainWindowHandle;
        }

        [DllImport("user32.dll", EntryPoint = "PostMessageW")]
        private static extern bool User32PostMessageW(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        public static bool PostMessageW(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam)
        {
            return OperatingSystem.IsWindows() && User32PostMessageW(hWnd, msg, wParam, lParam);
        }
    }
}
