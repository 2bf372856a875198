// Stand-in for the maker's web-service client (namespace Ixretec.Nws.WebServiceProxy), which sends a
// unit's address book and canned messages to the maker's server. That server is not to be had, so
// this store keeps them in a local folder, one folder per IMEI:
//   <store>/<imei>/AddressBook.xml and <store>/<imei>/CannedMessages.xml (XmlSerializer lists).
// The store is the folder that ServiceAddress names:
//   - a local folder path, or a file: URI, is used as it is;
//   - an http: or https: address (SatTerm's default is https://nws.example/NwsWebService/, which
//     cannot be reached from here) maps to the folder nws/<host>/<path> under the working folder,
//     e.g. ./nws/nws.example/NwsWebService.
// Calls without a user name in Authentication are refused with UnauthorizedAccessException, as the
// server refuses them; an IMEI that is not 15 digits gives false. Only the members SatTerm calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Ixretec.Nws.WebServiceProxy
{
    /// <summary>The user name and password sent with every call.</summary>
    public class AuthHeader
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    /// <summary>One address book entry as the server keeps it: short code, name and address (e-mail).</summary>
    public class AddressEntry
    {
        public int ShortCode { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
    }

    /// <summary>One canned message as the server keeps it.</summary>
    public class CannedMessageEntry
    {
        public int ShortCode { get; set; }
        public string Text { get; set; }
    }

    public class DeviceConfigurationAgent
    {
        public AuthHeader Authentication { get; set; }
        public string ServiceAddress { get; set; }

        public bool ClearAddressBook(string imei)
        {
            return Save(imei, "AddressBook.xml", new List<AddressEntry>());
        }

        public bool ClearCannedMessages(string imei)
        {
            return Save(imei, "CannedMessages.xml", new List<CannedMessageEntry>());
        }

        /// <summary>Adds the entry, or replaces the one with the same short code.</summary>
        public bool UpsertAddressBookEntry(string imei, AddressEntry entry)
        {
            List<AddressEntry> book = Load<AddressEntry>(imei, "AddressBook.xml");
            if (book == null)
                return false;
            book.RemoveAll(e => e.ShortCode == entry.ShortCode);
            book.Add(entry);
            return Save(imei, "AddressBook.xml", book.OrderBy(e => e.ShortCode).ToList());
        }

        /// <summary>Adds the message, or replaces the one with the same short code.</summary>
        public bool UpsertCannedMessageEntry(string imei, CannedMessageEntry entry)
        {
            List<CannedMessageEntry> messages = Load<CannedMessageEntry>(imei, "CannedMessages.xml");
            if (messages == null)
                return false;
            messages.RemoveAll(e => e.ShortCode == entry.ShortCode);
            messages.Add(entry);
            return Save(imei, "CannedMessages.xml", messages.OrderBy(e => e.ShortCode).ToList());
        }

        /// <summary>The IMEI's folder in the store, or null for an IMEI that is not 15 digits.</summary>
        private string UnitFolder(string imei)
        {
            if (Authentication == null || string.IsNullOrEmpty(Authentication.Username))
                throw new UnauthorizedAccessException("The web service refused the call: no user name.");
            if (imei == null || imei.Length != 15 || !imei.All(char.IsDigit))
                return null;
            return Path.Combine(StoreFolder(ServiceAddress), imei);
        }

        /// <summary>The local folder that stands for the service address (see the top of this file).</summary>
        public static string StoreFolder(string serviceAddress)
        {
            if (string.IsNullOrEmpty(serviceAddress))
                throw new InvalidOperationException("No web service address is set.");
            Uri uri;
            if (!Uri.TryCreate(serviceAddress, UriKind.Absolute, out uri))
                return Path.GetFullPath(serviceAddress);
            if (uri.IsFile)
                return uri.LocalPath;
            if (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps)
                throw new InvalidOperationException("Unsupported web service address: " + serviceAddress);
            string folder = Path.Combine(Directory.GetCurrentDirectory(), "nws", uri.Host);
            foreach (string part in uri.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                folder = Path.Combine(folder, Uri.UnescapeDataString(part));
            return folder;
        }

        private List<T> Load<T>(string imei, string name)
        {
            string folder = UnitFolder(imei);
            if (folder == null)
                return null;
            string file = Path.Combine(folder, name);
            if (!File.Exists(file))
                return new List<T>();
            using (FileStream stream = File.OpenRead(file))
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(stream);
        }

        private bool Save<T>(string imei, string name, List<T> entries)
        {
            string folder = UnitFolder(imei);
            if (folder == null)
                return false;
            Directory.CreateDirectory(folder);
            using (FileStream stream = File.Create(Path.Combine(folder, name)))
                new XmlSerializer(typeof(List<T>)).Serialize(stream, entries);
            return true;
        }
    }
}
