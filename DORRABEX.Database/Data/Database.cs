/*
 * Wraps one DatabaseInterface together with a text note of the login state in HTTPResponse, which
 * each check resets before writing.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using DORRABEX.Database.Data;
using DORRABEX.Database.Helpers;


namespace DORRABEX.Database.Data
{
    public class Database
    {
        public DatabaseInterface db;
        public string HTTPResponse;

        public Database()
        {
            db = new DatabaseInterface();
        }

        /// <summary>
        /// Only records the state; callers still call db.LoginResponse() themselves to decide
        /// whether to go on.
        /// </summary>
        public void checkLoginStatus()
        {
            HTTPResponse = "";
            if (!db.LoginResponse())
            {
                HTTPResponse += "Not Logged In\r\n";
            }
        }

        /// <summary>
        /// Takes rfid before password, though login takes them the other way round. It logs in only
        /// when not already logged in, and because it is async void it may return before the login
        /// finishes.
        /// </summary>
        public async void checkLoginStatus(string server, string username, string rfid, string password, int site)
        {
            HTTPResponse = "";
            
            if (!db.LoginResponse())
            {
                
                HTTPResponse += "Not Logged In, Logging in now\r\n";
                await db.login(server, username, password, rfid, site.ToString());
                HTTPResponse += db.getMessages();
            }
}
    }
}
