/*
 * Keeps the three login values, the user name, the password and the server, and leaves the
 * connection string to each subclass through GetConnectionStr.
 */
using System;

namespace EgDbMgrCommon
{
    public abstract class DBMgrDatabase
    {

        string strUser;

        /// <summary>
        /// String that holds the user name for login
        /// </summary>
        public string StrUser
        {
            get
            {
                return strUser;
            }
            set
            {
                strUser = value;
            }
        }

        string strPassword;

        /// <summary>
        /// string that holds the password for login
        /// </summary>
        public string StrPassword
        {
            get
            {
                return strPassword;
            }
            set
            {
                strPassword = value;
            }
        }

        string strServer;

        /// <summary>
        /// String that holds that data source
        /// </summary>
        public string StrServer
        {
            get
            {
                return strServer;
            }
            set
            {
                strServer = value;
            }
        }

        /// <summary>
        /// Subclasses build their provider's string from StrUser, StrPassword and StrServer, which
        /// hold whatever was passed in, null or empty included, because nothing here checks them.
        /// </summary>
        public abstract string GetConnectionStr();

        /// <summary>
        /// Assigns through the properties; the base constructor runs before any subclass
        /// constructor body, so all three values are set by then.
        /// </summary>
        public DBMgrDatabase(string user, string pwd, string serv)
        {
            // set the defaults
            StrUser = user;
            StrPassword = pwd;
            StrServer = serv;
        }
    }
}
