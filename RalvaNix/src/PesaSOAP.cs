/*
 * Wraps a SOAP client for a weighing service. The constructor builds a transport-secured client
 * and finds the named hardware entry. Login opens a session, and GetLastWeight, PutWeighing and
 * PutZero then send that session ID and hardware name to read or command the balance. Each call
 * blocks on the async proxy method with Wait. The latest weighing and error text are kept in
 * fields that each call resets, so IsValid, WriteWeight and the weight getters describe only the
 * most recent call.
 */
using System;
using System.Globalization;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using RalvaNix.WSBalance;

namespace RalvaNix
{
   class PesaSOAP
   {
      /// <summary>
      /// Null when the constructor got no hardware name or the client could not be created.
      /// </summary>
      private WSBalanceClient m_wsClient;
      /// <summary>
      /// Stays null unless the constructor finds a matching hardware name, and then Name is empty
      /// and every service call is skipped.
      /// </summary>
      private hardwareConfiguration m_Hardware;
      private OperatorLoginResponse m_Login;
      /// <summary>
      /// Set by GetLastWeight and PutWeighing, and cleared by PutZero, so it reflects only the last
      /// of these calls.
      /// </summary>
      private BalanceRequest m_LastWeight;
      private string m_LastError = string.Empty;

      public string Name
      {
         get
         {
            if (m_Hardware == null)
               return string.Empty;
            else
               return m_Hardware.name;
         }
      }

      public string SessionID
      {
         get
         {
            if (m_Login == null)
               return string.Empty;
            else
               return m_Login.SessionID;
         }
      }

      public string LastError
      {
         get
         {
            return m_LastError;
         }
      }

      /// <summary>
      /// True only for a stable reading that is not older than the configured limit; a reading
      /// without a date passes without any age check.
      /// </summary>
      public bool IsValid
      {
         get
         {
            bool result = false;
            
            if ((m_LastWeight != null) && (m_LastWeight.is_stable))
            {
               if (m_LastWeight.dateSpecified)
               {
                  // For example, with WSOldWeightSeconds at 5, a reading taken 10 seconds ago
                  // gives diffsec 10, which is above 5, so the property returns false.
                  double diffsec = (DateTime.Now - m_LastWeight.date).TotalSeconds;

                  // if weight was acquired before "WSOldWeightSeconds" seconds, then this weight cannot be used
                  if (diffsec > Properties.Settings.Default.WSOldWeightSeconds)
                     return false;
               }

               result = true;
            }

            return result;
         }
      }
      /// <summary>
      /// Returns an empty string when no reading is held.
      /// </summary>
      public string GetLastWeight_phisical_code
      {
         get
         {
            if (m_LastWeight != null)
               return m_LastWeight.phisical_code;
            return "";
         }
      }

      /// <summary>
      /// Returns 0 when no reading is held, which cannot be told apart from a real zero net weight.
      /// </summary>
      public double GetLastWeight_weight_nt
      {
         get
         {
            if (m_LastWeight != null)
               return m_LastWeight.weight_nt;
            return 0;
         }
      }


      /// <summary>
      /// Does nothing for a null or blank name, which leaves the object unable to log in.
      /// </summary>
      public PesaSOAP(string hardwareName)
      {
         if (!String.IsNullOrWhiteSpace(hardwareName))
         {
            m_wsClient = GetWSBalance();
            if (m_wsClient != null)
            {
               // Sets the callback on ServicePointManager, which affects every request in the
               // process, not just this client.
               if (Properties.Settings.Default.WSIgnoreCertificate)
                  System.Net.ServicePointManager.ServerCertificateValidationCallback = CertificateHandler;

               Task<getHardwaresListResponse> task = m_wsClient.getHardwaresListAsync();
               task.Wait();

               if (task.IsCompleted)
               {
                  var Hardwares = task.Result.@return;
                  if (Hardwares != null)
                  {
                     // The name match ignores case, and if several entries match, the last one
                     // wins.
                     foreach (hardwareConfiguration h in Hardwares)
                     {
                        if (String.Compare(h.name, hardwareName, true) == 0)
                        {
                           m_Hardware = h;
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Works only after the constructor found the hardware. It returns true when the service
      /// reports the operation executed with result "OK". Otherwise it keeps the service note in
      /// LastError.
      /// </summary>
      public bool Login()
      {
         m_Login = null;
         m_LastError = string.Empty;
         
         if (m_wsClient != null)
         {
            if (!String.IsNullOrEmpty(Name))
            {
               var task = m_wsClient.loginAsync(Properties.Settings.Default.WSBalanceUser, Properties.Settings.Default.WSBalancePassword);
               task.Wait();

               if (task.IsCompleted)
               {
                  m_Login = task.Result.@return;

                  if ((m_Login != null) && m_Login.DataReponse.OperationExecuted && (task.Result.@return.DataReponse.result == "OK"))
                     return true;
                  else if (m_Login != null)
                     m_LastError = m_Login.DataReponse.note;
               }
            }
         }

         return false;
      }

      public void WriteWeight()
      {
         if (m_LastWeight != null)
         {
            Console.WriteLine("hardware name: " + Name);
            Console.WriteLine("session ID: " + SessionID);
            Console.WriteLine("command code: " + m_LastWeight.command_code.ToString(NumberFormatInfo.InvariantInfo));
            if (m_LastWeight.dateSpecified)
            {
               Console.WriteLine("date: " + m_LastWeight.date.ToString("s", DateTimeFormatInfo.InvariantInfo));
            }
            Console.WriteLine("is stable: " + m_LastWeight.is_stable.ToString());
            Console.WriteLine("phisical code: " + m_LastWeight.phisical_code);
            Console.WriteLine("response: " + m_LastWeight.response);
            Console.WriteLine("status: " + m_LastWeight.status);
            Console.WriteLine("um: " + m_LastWeight.um);
            Console.WriteLine("weight gs: " + m_LastWeight.weight_gs.ToString());
            Console.WriteLine("weight nt: " + m_LastWeight.weight_nt.ToString());
            Console.WriteLine("weight tare: " + m_LastWeight.weight_tare.ToString());
         }

      }

      /// <summary>
      /// Needs a session from Login. Returns true only for a non-null weighing with result "OK",
      /// and stores the service note otherwise.
      /// </summary>
      public bool GetLastWeight()
      {
         m_LastWeight = null;
         m_LastError = string.Empty;

         if (m_wsClient != null)
         {
            if (!String.IsNullOrEmpty(Name))
            {
               if (!String.IsNullOrEmpty(SessionID))
               {
                  var task = m_wsClient.getLastWeighingReceivedAsync(SessionID, Name);
                  task.Wait();

                  if (task.IsCompleted)
                  {
                     m_LastWeight = task.Result.@return.WeighingReceived;

                     if ((m_LastWeight != null) && (task.Result.@return.result == "OK"))
                        return true;
                     else
                        m_LastError = task.Result.@return.note;
                  }
               }
            }
         }

         return false;
      }

      /// <summary>
      /// Same flow and checks as GetLastWeight, but it passes ID to putWeighing and keeps the
      /// weighing that comes back in the reply.
      /// </summary>
      public bool PutWeighing(string ID)
      {
         m_LastWeight = null;
         m_LastError = string.Empty;

         if (m_wsClient != null)
         {
            if (!String.IsNullOrEmpty(Name))
            {
               if (!String.IsNullOrEmpty(SessionID))
               {
                  var task = m_wsClient.putWeighingAsync(SessionID, Name, ID);
                  task.Wait();

                  if (task.IsCompleted)
                  {
                     m_LastWeight = task.Result.@return.WeighingReceived;

                     if ((m_LastWeight != null) && (task.Result.@return.result == "OK"))
                        return true;
                     else
                        m_LastError = task.Result.@return.note;
                  }
               }
            }
         }

         return false;
      }

      /// <summary>
      /// Unlike the other calls it does not clear LastError, and the reply is a plain string
      /// compared with "OK".
      /// </summary>
      public bool PutZero()
      {
         m_LastWeight = null;

         if (m_wsClient != null)
         {
            if (!String.IsNullOrEmpty(Name))
            {
               if (!String.IsNullOrEmpty(SessionID))
               {
                  var task = m_wsClient.putZeroAsync(SessionID, Name);
                  task.Wait();

                  if (task.IsCompleted)
                  {
                     return task.Result.@return == "OK";
                  }
               }
            }
         }

         return false;
      }

      /// <summary>
      /// Does not wait for the logout reply; the client is aborted once the logout task ends,
      /// whether it succeeded or failed. The stored login is not cleared.
      /// </summary>
      public void Logout()
      {
         if (m_wsClient != null)
         {
            m_wsClient.logoutAsync().ContinueWith(task => m_wsClient.Abort());
         }
      }

      /// <summary>
      /// Accepts any certificate with no policy errors. With errors, it accepts only when the
      /// sender is an HttpWebRequest and the configured service URL parses as absolute.
      /// </summary>
      private static bool CertificateHandler(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors SSLerror)
      {
         if (SSLerror == SslPolicyErrors.None)
            return true;

         System.Net.HttpWebRequest request = sender as System.Net.HttpWebRequest;
         Uri serviceUri;
         if ((request == null) || (request.RequestUri == null) ||
             !Uri.TryCreate(Properties.Settings.Default.WSBalanceURL, UriKind.Absolute, out serviceUri))
            return false;

         // Compares only scheme, host and port, ignoring case, so any path on the configured
         // server is accepted.
         return Uri.Compare(request.RequestUri, serviceUri, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0;
      }


      WSBalanceClient GetWSBalance()
      {
         BasicHttpBinding wsBinding = new BasicHttpBinding
         {
            Name = "BalanceImplPortBinding",
            HostNameComparisonMode = HostNameComparisonMode.StrongWildcard,
            Security = { Mode = BasicHttpSecurityMode.Transport }
         };
         // The configured minutes are raised to at least 1 and split into hours above 60. For
         // example, 150 gives 2 hours 30 minutes.
         int hours = 0;
         int minutes = Properties.Settings.Default.WSBalanceTimeoutMinutes;
         if (minutes < 1)
         {
            minutes = 1;
         }
         if (minutes > 60)
         {
            hours = minutes / 60;
            minutes = minutes % 60;
         }
         wsBinding.SendTimeout = new TimeSpan(hours, minutes, 0);
         // Lifts the reply size limit to the largest value the binding allows, so large hardware
         // lists are not rejected.
         wsBinding.MaxReceivedMessageSize = Int32.MaxValue;
         wsBinding.BypassProxyOnLocal = true;
         EndpointAddress endpointAddress = new EndpointAddress(Properties.Settings.Default.WSBalanceURL);

         return new WSBalanceClient(wsBinding, endpointAddress);
      }
   }
}
