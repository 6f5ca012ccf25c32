/*
 * Holds one company's database connection settings and decides whether the UP_OnLine service may
 * act for it. UpdateParameters opens a company connection and calls GetParameters, which checks
 * the SpeedUP/UP_OnLine mark, maps the login through the system database and reads the worker and
 * the worker's parameter row. On the way, the worker, notify flags, request flags and ErrorCode
 * are written back into the instance. Description and Error turn that state into text. ErrorCode
 * is never cleared here, so a code left by an earlier call stays until something overwrites it.
 */
using System;
using System.ComponentModel;
using System.ServiceProcess;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.ServiceModel;
using DraleTia;
using UPService.Properties;

namespace UPService
{
    public class MIVANOCompany
    {
        /// <summary>
        /// Reasons a company is rejected or flagged; each value is turned into text by the Error
        /// property.
        /// </summary>
        public enum Errors
        {
            none,
            noDBOwnerLogin,
            noDBServerLoginPassword,

            //UpdateParameters
            noUPOnLine,
            badverUPOnLine,
            noWorker,
            noWorkerUPOnLineParameters,
            disabledWorkerNotifiyCheck,
            noWorkerRequestHandled
        };

        private string m_Company;
        private string m_DBServer;
        private string m_DBName;
        private string m_DBLogin;
        private string m_DBPassword = string.Empty;
        private int m_DBTimeout;
        /// <summary>
        /// Lowest DBRelease of the UP_OnLine mark that GetParameters accepts; it is also shown in
        /// the badverUPOnLine message.
        /// </summary>
        private int m_UPOnLineMinVer = 51;
        private int m_WorkerId;
        private string m_WorkerBranch = string.Empty;
        private bool m_NotifySuccess;
        private bool m_NotifyFailure;
        private bool m_ImportRequest;
        private bool m_ExportRequest;
        private bool m_ObjectRequest;
        private bool m_ShellRequest;
        private bool m_SQLRequest;
        private Errors m_ErrorCode;

        public MIVANOCompany(string Company, string DBServer, string DBName, string DBLogin, int DBTimeout)
        {
            m_Company = Company;
            m_DBServer = DBServer;
            m_DBName = DBName;
            m_DBLogin = DBLogin;
            m_DBTimeout = DBTimeout;
        }
        /// <summary>
        /// Returns the single parameter row for the worker behind DBLogin, or null. Any reject code
        /// is written to the Company argument, while the version limit comes from this instance.
        /// DBLogin is passed by ref because it may be replaced by a mapped login.
        /// </summary>
        public M4GOUPService.K2_Parameters_UP_OnLineRow
            GetParameters(MIVANOCompany Company, 
                SqlConnection SysDBConnection, 
                    SqlConnection CompanyDBConnection, ref string DBLogin)
        {
            UPService.M4GOUPServiceTableAdapters.TB_DBMarkTableAdapter TB_DBMarkTA = new UPService.M4GOUPServiceTableAdapters.TB_DBMarkTableAdapter();
            TB_DBMarkTA.Connection = CompanyDBConnection;
            M4GOUPService.TB_DBMarkDataTable TB_DBMarkD = TB_DBMarkTA.GetData("SpeedUP", "UP_OnLine");
            // Passes only with exactly one mark row, DBRelease of at least 51 and Status "1". Two
            // rows, or one row with release 50, fall to the badverUPOnLine branch below.
            if (TB_DBMarkD.Count == 1 && TB_DBMarkD[0].DBRelease >= m_UPOnLineMinVer && TB_DBMarkD[0].Status == "1")
            {
                string login;
                UPService.M4GOsysDBTableAdapters.MSD_LoginsTableAdapter MSD_LoginsTA = new UPService.M4GOsysDBTableAdapters.MSD_LoginsTableAdapter();
                MSD_LoginsTA.Connection = SysDBConnection;
                // The system database may map the login to another one. A blank result keeps the
                // login as given.
                login = MSD_LoginsTA.GetDefinedLogin(DBLogin);
                if (!string.IsNullOrWhiteSpace(login))
                    DBLogin = login;

                UPService.M4GOUPServiceTableAdapters.RM_WorkersTableAdapter RM_WorkersTA = new UPService.M4GOUPServiceTableAdapters.RM_WorkersTableAdapter();
                RM_WorkersTA.Connection = TB_DBMarkTA.Connection;
                M4GOUPService.RM_WorkersDataTable RM_WorkersD = RM_WorkersTA.GetData(DBLogin);
                if (RM_WorkersD.Count == 1)
                {
                    // Worker data and reject codes are stored only when the resolved login is the
                    // company's own. Lookups for other logins leave the company state alone.
                    if (DBLogin == Company.DBLogin)
                        Company.SetWorker(RM_WorkersD[0].WorkerID, RM_WorkersD[0].Branch);

                    UPService.M4GOUPServiceTableAdapters.K2_Parameters_UP_OnLineTableAdapter K2_Parameters_UP_OnLineTA = new UPService.M4GOUPServiceTableAdapters.K2_Parameters_UP_OnLineTableAdapter();
                    K2_Parameters_UP_OnLineTA.Connection = RM_WorkersTA.Connection; //Company DB
                    // Parameters are keyed by the worker's branch and ID. Zero or several rows
                    // fall through to return null with no error code set here.
                    M4GOUPService.K2_Parameters_UP_OnLineDataTable K2_Parameters_UP_OnLineD = K2_Parameters_UP_OnLineTA.GetParameters(RM_WorkersD[0].Branch, RM_WorkersD[0].WorkerID);
                    if (K2_Parameters_UP_OnLineD.Count == 1)
                    {
                        return K2_Parameters_UP_OnLineD[0];
                    }
                }
                else if (DBLogin == Company.DBLogin)
                {
                    Company.ErrorCode = Errors.noWorker; //reject
                }
            }
            else if (TB_DBMarkD.Count == 0)
            {
                Company.ErrorCode = Errors.noUPOnLine; //reject
            }
            else
            {
                Company.ErrorCode = Errors.badverUPOnLine; //reject
            }
            return null;
        }
        /// <summary>
        /// Loads the parameters and copies the notify flags, and the request flags when bRequest is
        /// set, into this instance. It returns true when the company may be handled. On false,
        /// ErrorCode holds the reason.
        /// </summary>
        public bool UpdateParameters(SqlConnection SysDBConnection, ref string Login, bool bNotify, bool bRequest)
        {
            M4GOUPService.K2_Parameters_UP_OnLineRow ParametersRow;
            // The connection is disposed right after the lookup. The returned row sits in an
            // already filled DataTable, so it can still be read below.
            using (SqlConnection CompanyDBConnection = NewSqlConnection())
                ParametersRow = GetParameters(this, SysDBConnection, CompanyDBConnection, ref Login);
            if (ParametersRow != null)
            {
                bool bPass = true;
                // A request check passes only if at least one of the five OnService columns is
                // "1". A null column counts as off. Without bRequest, bPass stays true, so any
                // found row passes.
                if (bRequest)
                    bPass = (!ParametersRow.IsImportOnServiceNull() && ParametersRow.ImportOnService == "1") ||
                            (!ParametersRow.IsExportOnServiceNull() && ParametersRow.ExportOnService == "1") ||
                            (!ParametersRow.IsObjectOnServiceNull() && ParametersRow.ObjectOnService == "1") ||
                            (!ParametersRow.IsShellOnServiceNull() && ParametersRow.ShellOnService == "1") ||
                            (!ParametersRow.IsSQLOnServiceNull() && ParametersRow.SQLOnService == "1");
                if (bPass)
                {
                    SetNotify(ParametersRow.NotifySuccess == "1", ParametersRow.NotifyFailure == "1");
                    // The request flags are rewritten only for request checks. A notify-only call
                    // keeps whatever flags were set before.
                    if (bRequest)
                        SetRequest(ParametersRow.IsImportOnServiceNull() == false ? ParametersRow.ImportOnService == "1" : false,
                                   ParametersRow.IsExportOnServiceNull() == false ? ParametersRow.ExportOnService == "1" : false,
                                   ParametersRow.IsObjectOnServiceNull() == false ? ParametersRow.ObjectOnService == "1" : false,
                                   ParametersRow.IsShellOnServiceNull() == false ? ParametersRow.ShellOnService == "1" : false,
                                   ParametersRow.IsSQLOnServiceNull() == false ? ParametersRow.SQLOnService == "1" : false);
                    return true;
                }
                else if (bNotify)
                    ErrorCode = Errors.disabledWorkerNotifiyCheck; //notify
                else
                    ErrorCode = Errors.noWorkerRequestHandled; //reject
            }
            else if (ErrorCode == Errors.none)
                ErrorCode = Errors.noWorkerUPOnLineParameters; //reject

            return false;
        }
        public string Company { get { return m_Company; } }
        /// <summary>
        /// Company name, then the enabled request types in braces, then the error text. For
        /// example, with Import and SQL on and no error, "X" becomes "X {Import, SQL}".
        /// </summary>
        public string Description
        {
            get
            {
                string Extra = m_Company;
                if (m_ImportRequest || m_ExportRequest || m_ObjectRequest || m_ShellRequest || m_SQLRequest)
                {
                    string Types = string.Empty;
                    if (m_ImportRequest) Types = "Import";
                    if (m_ExportRequest)
                    {
                        // A separator is added only once a type is already listed, so the list
                        // never starts with a comma.
                        if (!string.IsNullOrWhiteSpace(Types)) Types += ", ";
                        Types += "Export";
                    }
                    if (m_ObjectRequest)
                    {
                        if (!string.IsNullOrWhiteSpace(Types)) Types += ", ";
                        Types += "Object";
                    }
                    if (m_ShellRequest)
                    {
                        if (!string.IsNullOrWhiteSpace(Types)) Types += ", ";
                        Types += "Shell";
                    }
                    if (m_SQLRequest)
                    {
                        if (!string.IsNullOrWhiteSpace(Types)) Types += ", ";
                        Types += "SQL";
                    }
                    Extra += " {" + Types + "}";
                }
                string Err = Error;
                if (!string.IsNullOrWhiteSpace(Err))
                    Extra += " - " + Err;
                return Extra;
            }
        }
        public string DBServer { get { return m_DBServer; } }
        public string DBName { get { return m_DBName; } }
        public string DBLogin { get { return m_DBLogin; } }
        public string DBPassword
        {
            get { return m_DBPassword; }
            protected internal set { m_DBPassword = value; }
        }
        public int DBTimeout
        {
            // Zero or a negative configured timeout falls back to 30 seconds.
            get { return m_DBTimeout <= 0 ? 30 : m_DBTimeout; }
        }
        /// <summary>
        /// Builds an unopened SQL-authentication connection from the stored server, database, login
        /// and password. The caller owns it and must dispose it. PersistSecurityInfo keeps the
        /// password in the connection string after opening.
        /// </summary>
        public SqlConnection NewSqlConnection()
        {
            SqlConnectionStringBuilder Sb = new SqlConnectionStringBuilder();
            Sb.DataSource = m_DBServer;
            Sb.InitialCatalog = m_DBName;
            Sb.PersistSecurityInfo = true;
            Sb.UserID = m_DBLogin;
            Sb.Password = m_DBPassword;
            Sb.ConnectTimeout = DBTimeout;
            return new SqlConnection(Sb.ConnectionString);
        }
        protected internal void SetWorker(int Id, string Branch)
        {
            m_WorkerId = Id;
            m_WorkerBranch = Branch;
        }
        public int WorkerId { get { return m_WorkerId; } }
        public string WorkerBranch { get { return m_WorkerBranch; } }
        protected internal void SetNotify(bool Success, bool Failure)
        {
            m_NotifySuccess = Success;
            m_NotifyFailure = Failure;
        }
        public bool NotifySuccess { get { return m_NotifySuccess; } }
        public bool NotifyFailure { get { return m_NotifyFailure; } }
        protected internal void SetRequest(bool Import, bool Export, bool Object, bool Shell, bool SQL)
        {
            m_ImportRequest = Import;
            m_ExportRequest = Export;
            m_ObjectRequest = Object;
            m_ShellRequest = Shell;
            m_SQLRequest = SQL;
        }
        public bool ImportRquest { get { return m_ImportRequest; } }
        public bool ExportRquest { get { return m_ExportRequest; } }
        public bool ObjectRquest { get { return m_ObjectRequest; } }
        public bool ShellRquest { get { return m_ShellRequest; } }
        public bool SQLRquest { get { return m_SQLRequest; } }
        public Errors ErrorCode
        {
            get { return m_ErrorCode; }
            protected internal set { m_ErrorCode = value; }
        }
        /// <summary>
        /// Formats the current ErrorCode with the matching resource string, filling in server,
        /// login, version or worker values. none and any unlisted code give an empty string, which
        /// Description then leaves out.
        /// </summary>
        public string Error
        {
            get
            {
                StringBuilder Err = new StringBuilder(50);
                switch (m_ErrorCode)
                {
                    case Errors.noDBOwnerLogin:
                        return Resources.noDBOwnerLogin;
                    case Errors.noDBServerLoginPassword:
                        Err.AppendFormat(Resources.noDBServerLoginPassword, DBServer, DBLogin);
                        return Err.ToString();
                    //UpdateParameters
                    case Errors.noUPOnLine:
                        return Resources.noUPOnLine;
                    case Errors.badverUPOnLine:
                        Err.AppendFormat(Resources.badverUPOnLine, m_UPOnLineMinVer);
                        return Err.ToString();
                    case Errors.noWorker:
                        Err.AppendFormat(Resources.noWorker, DBName, DBLogin);
                        return Err.ToString();
                    case Errors.noWorkerUPOnLineParameters:
                        Err.AppendFormat(Resources.noWorkerUPOnLineParameters, WorkerId, WorkerBranch);
                        return Err.ToString();
                    case Errors.disabledWorkerNotifiyCheck:
                        Err.AppendFormat(Resources.disabledWorkerNotifiyCheck, WorkerId, WorkerBranch);
                        return Err.ToString();
                    case Errors.noWorkerRequestHandled:
                        Err.AppendFormat(Resources.noWorkerRequestHandled, WorkerId, WorkerBranch);
                        return Err.ToString();
                    default:
                        return "";
                }
            }
        }
    }
}
