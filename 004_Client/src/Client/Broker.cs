/*
 * Lazily creates one SchedulerBroker on the first read of Instance and hands that same object to
 * every later caller.
 */
using SchedulerWrapper;

namespace Client
{
    public static class Broker
    {
        static SchedulerBroker m_broker;

        public static SchedulerBroker Instance
        {
            get
            {
                if (m_broker == null)
                {
                    m_broker = new SchedulerBroker();
                }
                return m_broker;
            }
        }
    }
}
