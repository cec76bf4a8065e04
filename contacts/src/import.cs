/*
 * Imports a contact list into the Communicator client that is signed in on this machine. Main
 * takes an optional file path and makes sure the client is running and signed in. It then hands
 * the path to one of four readers, and each reader gathers contact addresses into an ArrayList. A
 * reader passes a non-empty list to Import, which adds the contacts one at a time under the
 * signed-in owner's service id. ExchangeIM, GetDomainURI and Import all read CommunicatorClient,
 * so StartCommunicator has to succeed before any reader runs. Exceptions inside a reader,
 * including those from Import, are caught there and only their message is printed.
 */
using System;
using System.IO;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using CommunicatorAPI;
using CommunicatorPrivate;
using Microsoft.Win32;
using System.DirectoryServices;
using System.Security.Principal;

namespace contacts
{
    internal class import
    {
        /// <summary>
        /// Null until StartCommunicator assigns it; every later step reads the signed-in user's
        /// name and service id through this one instance.
        /// </summary>
        MessengerNativeClass CommunicatorClient = null;

        [STAThread]
        private static void Main(string[] args)
        {
            string filename = null;

            Console.WriteLine();
            import thisInstance = new import();

            // Only the first argument is used: a file whose reader is picked by its extension,
            // without regard to case (.ctt MSN, .blt AOL, .csv Yahoo, any other an Exchange IM
            // list); with no argument, contacts are read from the Exchange IM profile instead.
            if (args.Length > 0)
            {
                filename = args[0];
                // A help switch prints usage and exits before Communicator is touched, so it works
                // even when the client is not available.
                if ((filename == "/?") || (filename == "-?"))
                {
                    thisInstance.Usage();
                    return;
                }
            }

            // Nothing is imported unless the client could be created and is already online.
            if (thisInstance.StartCommunicator() == false)
                return;

            if (filename == null)
                thisInstance.ExchangeIM(filename);
            else if (filename.EndsWith(".ctt", StringComparison.OrdinalIgnoreCase))
                thisInstance.MSN(filename);
            else if (filename.EndsWith(".blt", StringComparison.OrdinalIgnoreCase))
                thisInstance.AOL(filename);
            else if (filename.EndsWith(".csv", StringComparison.OrdinalIgnoreCase))
                thisInstance.Yahoo(filename);
            else
                thisInstance.ExchangeIM(filename);
        }

        public bool StartCommunicator()
        {
            try
            {
                CommunicatorClient = new MessengerNativeClass();

                // When offline, an automatic sign-in is requested, but false is still returned, so
                // the tool has to be run again once sign-in completes.
                if (CommunicatorClient.MyStatus == MISTATUS.MISTATUS_OFFLINE)
                {
                    CommunicatorClient.AutoSignin();
                    Console.WriteLine("You must first logon to Communicator before you can import your contacts");
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception from creating the client or reading its status ends up here and
                // prints this same message.
                Console.WriteLine("You must run this application from the directory in which it was installed");
                return false;
            }
        }

        public void MSN(string filename)
        {
            try
            {
                ArrayList ContactList = new ArrayList();
                XmlTextReader reader = new XmlTextReader(filename);
                // With DTDs prohibited, a file that contains one makes the reader throw, and the
                // message is printed by the catch below.
                reader.ProhibitDtd = true;

                reader.MoveToContent();
                while (reader.Read())
                {
                    // The text of every element named contact, at any depth, becomes one entry, in
                    // document order.
                    if (reader.Name == "contact")
                        ContactList.Add(reader.ReadString());
                }
                reader.Close();

                ContactList.TrimToSize();
                if (ContactList.Count > 0)
                    Import(ContactList);
            }
            catch (Exception e)
            {

                Console.WriteLine(e.Message);
            }
        }

        public void AOL(string filename)
        {
            try
            {
                string filedata = null;
                ArrayList ContactList = new ArrayList();
                StreamReader reader = new StreamReader(filename);

                // Lines are skipped up to the first one containing "list", one or more spaces,
                // then "{", for example "list {"; neither that line nor any before it is searched
                // for contacts.
                Regex matchList = new Regex(@"list[ ]+{");
                do
                {
                    filedata = reader.ReadLine();
                } while (filedata != null && !matchList.IsMatch(filedata));

                // The end of the file was reached without finding the list header, so nothing is
                // imported.
                if (filedata == null)
                {
                    Console.WriteLine("Invalid AOL file format");
                    reader.Close();
                    return;
                }

                Regex matchContact = new Regex(@"(?<group>[-\w]+)\s+(?<contact>[^@]+@([-\w]+\.)+[A-Za-z]{2,4})", RegexOptions.None);
                while ((filedata = reader.ReadLine()) != null)
                {
                    Match matchedContact = matchContact.Match(filedata);
                    // On a line that does not match, the contact group is empty, so that line adds
                    // nothing.
                    if (matchedContact.Groups["contact"].Length > 0)
                        ContactList.Add(matchedContact.Groups["contact"].Value);
                }
                reader.Close();

                ContactList.TrimToSize();
                if (ContactList.Count > 0)
                    Import(ContactList);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        public void Yahoo(string filename)
        {
            try
            {
                string filedata = null;
                ArrayList ContactList = new ArrayList();
                StreamReader reader = new StreamReader(filename);

                // The first e-mail address on a line is its contact; the address can't take in the
                // separators around it, and lines without one, such as the header, are skipped.
                Regex matchContact = new Regex(@"(?<contact>[^@,""\s]+@([-\w]+\.)+[A-Za-z]{2,4})", RegexOptions.None);
                while ((filedata = reader.ReadLine()) != null)
                {
                    Match matchedContact = matchContact.Match(filedata);
                    if (matchedContact.Groups["contact"].Length > 0)
                        ContactList.Add(matchedContact.Groups["contact"].Value);
                }
                reader.Close();

                ContactList.TrimToSize();
                if (ContactList.Count > 0)
                    Import(ContactList);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// With a null path, contacts are the value names under the user's Exchange profile
        /// Contacts key; otherwise each line of the file is one contact. In both cases the domain
        /// of each address is replaced by the signed-in user's domain.
        /// </summary>
        public void ExchangeIM(string filename)
        {

            try
            {
                ArrayList ContactList = new ArrayList();

                if (filename == null)
                {
                    string strURI = GetExchangeURI();
                    // The registry profile is keyed by the Exchange IM URI, so without it the
                    // contacts key cannot be located.
                    if (strURI == null)
                    {
                        Console.WriteLine("Unable to retrieve your Exchange IM URI.  Please logon to your account used to connect to Windows Messenger.");
                        return;
                    }

                    RegistryKey ExchangeContactsKey = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Exchange\Messenger\Profiles\" + strURI + @"\Contacts");
                    if (ExchangeContactsKey == null)
                    {
                        Console.WriteLine("Unable to retrieve your Exchange IM contacts.  Please logon to your account where your contacts are stored.");
                        return;
                    }

                    string strDomain = GetDomainURI();
                    foreach (string strKeyName in ExchangeContactsKey.GetValueNames())
                    {
                        string UpdatedContact = Regex.Replace(strKeyName, @"@[-\w.]+", @"@" + strDomain);
                        ContactList.Add(UpdatedContact);
                    }

                    ExchangeContactsKey.Close();
                }
                else
                {
                    string strDomain = GetDomainURI();

                    string filedata = null;
                    StreamReader reader = new StreamReader(filename);

                    while ((filedata = reader.ReadLine()) != null)
                    {
                        // Each line becomes one entry whether or not it contains an address; a
                        // line without "@" is kept unchanged.
                        string UpdatedContact = Regex.Replace(filedata, @"@[-\w.]+", @"@" + strDomain);
                        ContactList.Add(UpdatedContact);
                    }
                    reader.Close();

                    ContactList.TrimToSize();
                }

                if (ContactList.Count > 0)
                    Import(ContactList);

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

        }

        /// <summary>
        /// Looks up the current Windows account by its logon name under the forest root naming
        /// context, reopens that entry through the global catalog, and returns its Exchange IM URL;
        /// any failure on the way returns null.
        /// </summary>
        string GetExchangeURI()
        {
            try
            {
                DirectoryEntry rootDSE = new DirectoryEntry("LDAP://RootDSE");
                string strRootDomain = "LDAP://" + rootDSE.Properties["rootDomainNamingContext"].Value.ToString();
                DirectoryEntry root = new DirectoryEntry(strRootDomain);

                string accountname = WindowsIdentity.GetCurrent().Name;
                string[] usernameparts = accountname.Split(new char[] { '\\' });

                DirectorySearcher searcher = new DirectorySearcher(
                                                    root, "(&(objectCategory=person)(sAMAccountName=" + EscapeLdapFilterValue(usernameparts[1]) + "))");

                DirectoryEntry result = new DirectoryEntry("GC://" + searcher.FindOne().Path.Substring(7));
                return result.Properties["msExchIMMetaPhysicalURL"].Value.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Replaces backslash, asterisk, parentheses and NUL with a backslash and two hex digits so
        /// the logon name cannot alter the filter; "a(b)" becomes "a\28b\29".
        /// </summary>
        static string EscapeLdapFilterValue(string value)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': escaped.Append(@"\5c"); break;
                    case '*': escaped.Append(@"\2a"); break;
                    case '(': escaped.Append(@"\28"); break;
                    case ')': escaped.Append(@"\29"); break;
                    case '\0': escaped.Append(@"\00"); break;
                    default: escaped.Append(c); break;
                }
            }
            return escaped.ToString();
        }

        string GetDomainURI()
        {
            string userURI = CommunicatorClient.MySigninName;
            string[] strDomain = userURI.Split(new char[] { '@' });
            return strDomain[1];
        }

        void Import(ArrayList ContactList)
        {
            // get the service id for the owner and keep it to add the contacts
            string strServiceId = CommunicatorClient.MyServiceId;
            if (strServiceId == null)
                return;

            // Contacts are added through this private interface, each one under the owner's
            // service id read above, in the order of the list.
            IMessengerPrivate MessengerPrivate = new MessengerPrivClass();

            int iContactCount = 0;
            // With five contacts in the list, the first two are added and the limit message is
            // printed; a list of one contact is added without the message.
            int iTrialMax = 2;
            foreach (string strContact in ContactList)
            {
                MessengerPrivate.AddContact(strContact, strServiceId);
                Console.WriteLine("contact added: " + strContact);

                // check trial limit
                iContactCount++;
                // The count is incremented after each add and compared with ">=", so the loop stops
                // once iTrialMax contacts are added.
                if (iContactCount >= iTrialMax)
                {
                    Console.WriteLine("You have reached the maximum usage of this trial version");
                    break;
                }
            }
        }

        /// <summary>
        /// Printed only for the help switches; both lines repeat the extension rules that Main
        /// applies.
        /// </summary>
        public void Usage()
        {
            Console.WriteLine("Tool to import contact list to Microsoft Office Communicator");
            Console.WriteLine("Usage: import [file]   file: .ctt MSN, .blt AOL, .csv Yahoo, any other an Exchange IM");
            Console.WriteLine("                       list (one contact a line); no file: your Exchange IM profile");
        }
    }
}
