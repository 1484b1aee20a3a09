/*
 * Holds the outcome of one monitored method across repeated runs; setting Success is what updates
 * the time, the counters and the failure state.
 */
using System;

namespace Renbevio.Business.Monitoring
{
    public class MonitoringResult
    {
        private bool _success;

        public MonitoringResult()
        {
            // Five consecutive failures is the default threshold until TestMaxFails is changed.
            TestMaxFails = 5;
            FailCount = 0;
            TotalFails = 0;
            MonitoringTime = DateTime.Now;
            IsInFailure = false;
            BackToNormal = false;
        }

        public int TestMaxFails { get; set; }
        public int FailCount { get; set; }
        public int TotalFails { get; set; }
        public string ErrorMsg { get; set; }
        public string Method { get; set; }
        public string TargetServer { get; set; }
        public string TargetDB { get; set; }
        public bool MaxFailureReached { get; set; }
        public DateTime MonitoringTime { get; private set; }
        public bool IsInFailure { get; set; }
        public bool BackToNormal { get; set; }
        
        /// <summary>
        /// With TestMaxFails 5, the fifth failure in a row sets MaxFailureReached and IsInFailure
        /// and resets FailCount, so the flag is raised again on the tenth; TotalFails keeps
        /// counting until a success.
        /// </summary>
        public bool Success
        {
            get
            {
                return _success;
            }
            set
            {
                _success = value;
                MonitoringTime = DateTime.Now;
                // MaxFailureReached lasts only until the next assignment, whatever value that
                // assignment has.
                MaxFailureReached = false;

                if (_success)   // test OK
                {
                    FailCount = 0;
                    TotalFails = 0;
                    // BackToNormal is true only on the first success after the result entered
                    // failure, and any later assignment clears it.
                    if (IsInFailure)
                    {
                        IsInFailure = false;
                        BackToNormal = true;
                    }
                    else
                    {
                        BackToNormal = false;
                    }
                }
                else  // test fail
                {
                    FailCount++;
                    TotalFails++;
                    if (FailCount >= TestMaxFails)
                    {
                        MaxFailureReached = true;
                        IsInFailure = true;
                        FailCount = 0;
                    }

                    BackToNormal = false;
                }
            }
        }
    }
}
