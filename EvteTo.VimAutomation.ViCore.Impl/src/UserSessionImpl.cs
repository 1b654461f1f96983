/*
 * Holds the details of one user session as a plain data object. The constructor rejects a null or
 * empty key, locale or user name, but each property setter replaces its field afterward without
 * any such check.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1
{
   using System;

   using EvteTo.VimAutomation.ViCore.Interop;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   
   internal class UserSessionImpl : UserSession
   {
      private string _fullName;
      public string FullName { get { return _fullName; } set { _fullName = value; } }

      private string _key;
      public string Key { get { return _key; } set { _key = value; } }

      private DateTime _lastActiveTime;
      public DateTime LastActiveTime { get { return _lastActiveTime; } set { _lastActiveTime = value; } }

      private string _locale;
      public string Locale { get { return _locale; } set { _locale = value; } }

      private DateTime _loginTime;
      public DateTime LoginTime { get { return _loginTime; } set { _loginTime = value; } }

      private string _messageLocale;
      public string MessageLocale { get { return _messageLocale; } set { _messageLocale = value; } }

      private string _userName;
      public string UserName { get { return _userName; } set { _userName = value; } }

      private string _soapSessionKey;
      public string SoapSessionKey { get { return _soapSessionKey; } set { _soapSessionKey = value; } }

      /// <summary>
      /// Constructor
      /// </summary>
      public UserSessionImpl(string fullName, string key, DateTime lastActiveTime, string locale, 
                              DateTime loginTime, string messageLocale, string userName, string soapSessionId)
      {
         #region check arguments
         // Only key, locale and userName are required. fullName, messageLocale and soapSessionId
         // may be null or empty, and both DateTime values are taken as given.
         if(string.IsNullOrEmpty(key))
         {
            // The single string argument becomes the exception message, so ParamName stays null;
            // the message is just the parameter's name.
            throw new ArgumentException("key");
         }
         if(string.IsNullOrEmpty(locale))
         {
            throw new ArgumentException("locale");
         }
         if(string.IsNullOrEmpty(userName))
         {
            throw new ArgumentException("userName");
         }
         #endregion

         this._fullName = fullName;
         this._key = key;
         this._lastActiveTime = lastActiveTime;
         this._locale = locale;
         this._loginTime = loginTime;
         this._messageLocale = messageLocale;
         this._userName = userName;
         // The soapSessionId argument is what the SoapSessionKey property returns.
         this._soapSessionKey = soapSessionId;
      }
   }
}
