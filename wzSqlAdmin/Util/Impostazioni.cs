/*
 * Stores server connection settings in the application's isolated storage as a flat set of
 * numbered keys. "saved" holds the number of slots, and slot n holds typen, servern, UIDn, PWDn,
 * trustedn and portn. setImpostazione either appends a new slot or rewrites the slot whose server
 * name matches. GetImpostazioni lists the slots of one type, and GetImpostazione finds a slot by
 * server name. The instance field _lastread links the last two: the lookup records the slot it
 * matched, and setImpostazione writes back into that slot.
 */
namespace wzSqlAdmin.Util
{
    using System.IO.IsolatedStorage;
    using System.Collections.Generic;

    public class Impostazioni
    {
        private string _type;
        private string _server;
        private string _UID;
        private string _PWD;
        private bool _trusted;
        private int _port;
        public string Type { get { return this._type; } set { this._type = value; } }
        public string Server { get { return this._server; } set { this._server = value; } }
        public string UID { get { return this._UID; } set { this._UID = value; } }
        public string PWD { get { return this._PWD; } set { this._PWD = value; } }
        public bool trusted { get { return this._trusted; } set { this._trusted = value; } }
        public int port { get { return this._port; } set { this._port = value; } }

        public override string ToString()
        {
            return this.Server;
        }

        /// <summary>
        /// Static, so every instance reads and writes the same application settings store.
        /// </summary>
        private static IsolatedStorageSettings userSettings = IsolatedStorageSettings.ApplicationSettings;
        public void setImpostazione(string Type, string Server, string UID, string PWD, bool trusted, int port)
        {
            int count = 1;
            // Null or empty credentials are stored as "", so later string casts read an empty
            // string.
            if (string.IsNullOrEmpty(UID)) { UID = ""; }
            if (string.IsNullOrEmpty(PWD)) { PWD = ""; }
            Impostazioni imp = GetImpostazione(Server);
            // GetImpostazione returns an object with Server null when no slot matched, so that
            // case adds a new slot.
            if (imp == null || imp.Server == null)
            {
                try
                {
                    // Reading "saved" throws KeyNotFoundException on the first save, and count
                    // then stays 1. For example, when saved is 2, slot 3 is written and saved
                    // becomes 3.
                    count = (int)userSettings["saved"];
                    count = count + 1;
                    userSettings["saved"] = count;
                    userSettings["type" + count] = Type;
                    userSettings["server" + count] = Server;
                    userSettings["UID" + count] = UID;
                    userSettings["PWD" + count] = PWD;
                    userSettings["trusted" + count] = trusted;
                    userSettings["port" + count] = port;
                }
                catch (KeyNotFoundException)
                {
                    // First save: "saved" is set to 1 and slot 1 is filled.
                    userSettings.Add("saved", count);
                    userSettings.Add("type" + count, Type);
                    userSettings.Add("server" + count, Server);
                    userSettings.Add("UID" + count, UID);
                    userSettings.Add("PWD" + count, PWD);
                    userSettings.Add("trusted" + count, trusted);
                    userSettings.Add("port" + count, port);
                }
            }
            else
            {
                userSettings["type" + this._lastread] = Type;
                userSettings["server" + this._lastread] = Server;
                userSettings["UID" + this._lastread] = UID;
                userSettings["PWD" + this._lastread] = PWD;
                userSettings["trusted" + this._lastread] = trusted;
                userSettings["port" + this._lastread] = port;
            }
        }

        /// <summary>
        /// Returns the slots whose stored type equals Tipo exactly, with a case-sensitive
        /// comparison, and skips any slot that is missing a key.
        /// </summary>
        public List<Impostazioni> GetImpostazioni(string Tipo)
        {
            int count = 0;
            try
            {
                // With no "saved" key, count stays 0 and an empty list is returned.
                count = (int)userSettings["saved"];
            }
            catch (KeyNotFoundException)
            {
                /* vuol dire che non sono mai stati aggiunti i server */
            }
            List<Impostazioni> result = new List<Impostazioni>();
            string type = "", server = "", UID = "", PWD = "";
            bool trusted = false;
            int port = 0;
            for (int i = 1; i <= count; i++)
            {
                try
                {
                    type = (string)userSettings["type" + i];
                    if (type == Tipo)
                    {
                        server = (string)userSettings["server" + i];
                        UID = (string)userSettings["UID" + i];
                        PWD = (string)userSettings["PWD" + i];
                        trusted = (bool)userSettings["trusted" + i];
                        port = (int)userSettings["port" + i];
                        result.Add(new Impostazioni { Server = server, UID = UID, PWD = PWD, trusted = trusted, port = port, Type = type });
                    }
                }
                catch (KeyNotFoundException)
                {
                    /* non fa niente */
                }

            }
            return result;
        }
        private int _lastread = 0;
        public Impostazioni GetImpostazione(string Server)
        {
            int count = 0;
            try
            {
                count = (int)userSettings["saved"];
            }
            catch (KeyNotFoundException)
            {
                /* vuol dire che non sono mai stati aggiunti i server */
            }
            // Returned even when nothing matches, with default fields: Server null, port 0,
            // trusted false.
            Impostazioni result = new Impostazioni();

            // The loop does not stop at the first match. If several slots match, the last one
            // fills result and _lastread points to it.
            for (int i = 1; i <= count; i++)
            {
                try
                {
                    // The comparison ignores case, so "SRV" matches a stored "srv". A null Server
                    // argument makes ToLower throw a NullReferenceException, which this catch does
                    // not handle.
                    if (userSettings["server" + i].ToString().ToLower() == Server.ToLower())
                    {
                        result.Type = (string)userSettings["type" + i];
                        result.Server = (string)userSettings["server" + i];
                        result.UID = (string)userSettings["UID" + i];
                        result.PWD = (string)userSettings["PWD" + i];
                        result.trusted = (bool)userSettings["trusted" + i];
                        result.port = (int)userSettings["port" + i];
                        this._lastread = i;
                    }
                }
                catch (KeyNotFoundException)
                {
                    /* non fa niente */
                }

            }
            return result;
        }
    }
}
