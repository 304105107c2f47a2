// Stand-in for the Windows service manager (System.ServiceProcess) as TivoliTool calls it: starts and
// stops a service of the stand-in service table in the registry (see ServiceTable.cs) by setting its
// State, refusing what the service manager refuses, with only the members the program calls.
namespace System.ServiceProcess
{
    using System.ComponentModel;
    using System.Threading;
    using Microsoft.Win32;
    using WindowsServices;

    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class TimeoutException : SystemException
    {
        public TimeoutException(string message) : base(message)
        {
        }
    }

    public class ServiceController
    {
        private string serviceName;

        public ServiceController(string name)
        {
            this.serviceName = name;
        }

        /// <summary>
        /// Starts the service; a missing, disabled (Start 4) or running service is refused.
        /// </summary>
        public void Start()
        {
            RegistryKey key = this.Open();
            string refusal = null;
            if (Convert.ToInt32(key.GetValue("Start", 3)) == 4)
            {
                refusal = "The service cannot be started, either because it is disabled or because it has no enabled devices associated with it.";
            }
            else if (ServiceTable.State(key) == "Running")
            {
                refusal = "An instance of the service is already running.";
            }

            this.SetState(key, "Running", "Cannot start service {0} on computer '.'.", refusal);
        }

        /// <summary>
        /// Stops the service; a missing or stopped service is refused.
        /// </summary>
        public void Stop()
        {
            RegistryKey key = this.Open();
            string refusal = ServiceTable.State(key) == "Stopped" ? "The service has not been started." : null;
            this.SetState(key, "Stopped", "Cannot stop {0} service on computer '.'.", refusal);
        }

        /// <summary>
        /// Waits until the service's State is the given status, or throws TimeoutException once the
        /// time given has passed.
        /// </summary>
        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime end = DateTime.Now + timeout;
            while (true)
            {
                RegistryKey key = this.Open();
                string state = ServiceTable.State(key);
                key.Close();
                if (state == desiredStatus.ToString())
                {
                    return;
                }

                if (DateTime.Now >= end)
                {
                    throw new TimeoutException("Time out has expired and the operation has not been completed.");
                }

                Thread.Sleep(100);
            }
        }

        private RegistryKey Open()
        {
            RegistryKey key = ServiceTable.Open(this.serviceName, true);
            if (key == null)
            {
                throw new InvalidOperationException(string.Format("Cannot open {0} service on computer '.'.", this.serviceName), new Win32Exception("The specified service does not exist as an installed service."));
            }

            return key;
        }

        private void SetState(RegistryKey key, string state, string refused, string refusal)
        {
            try
            {
                if (refusal != null)
                {
                    throw new InvalidOperationException(string.Format(refused, this.serviceName), new Win32Exception(refusal));
                }

                key.SetValue("State", state);
                key.Flush();
            }
            finally
            {
                key.Close();
            }
        }
    }
}
