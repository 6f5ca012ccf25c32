/*
 * Adapts UPServiceManager to a single web request instead of a timed service. The timer settings,
 * status checks, execution and company loading are overridden with empty strings, false or no-ops.
 * The constructor hands back an XML document for the response.
 */
using System.Xml;
using System.ServiceProcess;
using System.Text;
using System.Collections;
using System.Data.SqlClient;
using System.Web;
using System.ServiceModel;
using DraleTia;
using UPService.Properties;

namespace UPService
{
    public abstract class UPWebServiceManager : UPServiceManager
    {
        override public string CfgName { get { return "UPService"; } }
        override public string LogSource { get { return ""; } }
        override public string Log { get { return ""; } }

	    /// <summary>
	    /// The response document starts with one root element named after m_Name. CreateElement
	    /// throws if that name is not a valid XML name.
	    /// </summary>
	    public UPWebServiceManager(string Name, bool Verbose, HttpRequest Request, out XmlDocument xmlResponse)
            : base(Name, Verbose, Request)
        {
            xmlResponse = new XmlDocument();
            if (xmlResponse != null)
            {
                xmlResponse.AppendChild(xmlResponse.CreateElement(m_Name));
            }
        }

        /// <summary>
        /// Config upgrades are reported as not done, so no config file is changed here.
        /// </summary>
        protected override bool UpgradeConfigFile(string sNewConfig, string sOldConfig)
        {
            return false;
        }

        override protected string FirstTimerSetting { get { return ""; } }
        override protected string FirstTimerDefault { get { return ""; } }
        override protected string NormalTimerSetting { get { return ""; } }
        override protected string NormalTimerDefault { get { return ""; } }
        override protected string RecoverTimerSetting { get { return ""; } }
        override protected string RecoverTimerDefault { get { return ""; } }
        override protected bool IsRecovering { get { return false; } }
        override protected string TimerTick { get { return ""; } }

        override protected bool ServiceIsWorking(ref StringBuilder AuxInfo)
        {
            return false;
        }

        override protected bool ServiceIsWaiting()
        {
            return false;
        }

        override protected void ExecuteService()
        {
        }

        public override void LoadCompanies(ref ArrayList aBadCompanies)
        {
        }

	    /// <summary>
	    /// The service is never paused on execute, and no warning text or warning level is
	    /// produced.
	    /// </summary>
	    override protected bool AutoPauseServiceOnExecute(out string Warning, out int LogWarning)
	    {
            Warning = "";
		    LogWarning = 0;
            return false;
        }
    }
}
