/*
 * Runs the callback every period milliseconds on a thread-pool timer, with the first tick one
 * period after Start. Start disposes any running timer before creating a new one, and Stop
 * disposes the current one.
 */
using System.Threading;

namespace CyroNix.Common
{
    class TickTimer
    {
        private readonly TimerCallback m_Callback;
        private readonly int m_Period;
        private Timer m_Timer = null;

        public TickTimer(TimerCallback callback, int period)
        {
            m_Callback = callback;
            m_Period = period;
        }

        // 周期タイマーの開始
        public void Start(object state)
        {
            Stop();
            m_Timer = new Timer(m_Callback, state, m_Period, m_Period);
        }

        // 周期タイマーの停止
        public void Stop()
        {
            // A callback already queued on the thread pool can still run after Dispose.
            m_Timer?.Dispose();
            m_Timer = null;
        }
    }
}
