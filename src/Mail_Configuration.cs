/*
 * Holds SMTP account settings and turns them into a configured SmtpClient. Get_SMTP_Client reads
 * the server, port, address, password and SSL flag set through the properties.
 */
using System;
using System.Net.Mail;
using System.Net;

namespace JalsaDex
{
    public sealed class Mail_Configuration
    {
        private string _User_name = string.Empty;
        private string _Email_ID = string.Empty;
        private string _Password = string.Empty;
        private string _SMTP_Server = string.Empty;
        private int _Port_no = 0;
        private bool _Enable_SSL = false;
        private string _Type_of_Encrypted_Connection = "None";

        public string User_name
        {
            get { return _User_name; }
            set { _User_name = value; }
        }

        public string Email_ID
        {
            get { return _Email_ID; }
            set { _Email_ID = value; }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        public string SMTP_Server
        {
            get { return _SMTP_Server; }
            set { _SMTP_Server = value; }
        }

        public int Port_no
        {
            get { return _Port_no; }
            set { _Port_no = value; }
        }

        public bool Enable_SSL
        {
            get { return _Enable_SSL; }
            set { _Enable_SSL = value; }
        }

        public string Type_of_Encrypted_Connection
        {
            get { return _Type_of_Encrypted_Connection; }
            set { _Type_of_Encrypted_Connection = value; }
        }

        /// <summary>
        /// Returns null instead of throwing when any step fails, so callers must check the result.
        /// With the default Port_no of 0, the Port setter throws because SmtpClient accepts only
        /// positive ports, and null comes back.
        /// </summary>
        public SmtpClient Get_SMTP_Client()
        {
            try
            {
                SmtpClient mClient = new SmtpClient(SMTP_Server);
                // For 465 the port is not set, so it stays at SmtpClient's default.
                if (Port_no != 465)
                {
                    mClient.Port = Port_no;
                }
                mClient.UseDefaultCredentials = false;
                // The login uses Email_ID, not User_name, as the account name.
                mClient.Credentials = new NetworkCredential(Email_ID, Password);
                mClient.EnableSsl = Enable_SSL;
                return mClient;
            }
            catch (Exception)
            {
                return null;
            }
        }


    }
}
