/*
 * Keeps the remembered login settings (user, password, remember and auto-login flags, user ids
 * entered before) in one encrypted file whose path comes from configuration. Save copies the
 * singleton into the nested LoginInfoJson, exports it with Jayrock, encrypts the UTF-8 text with
 * Rijndael under a key derived from the machine name and disk serial, and writes the IV followed
 * by the ciphertext. Load reverses these steps and accepts the data only when the stored machine
 * name, disk serial and machine user name equal the current ones; otherwise it deletes the file.
 * Encrypt and Decrypt apply the same cipher to arbitrary strings, optionally under a password the
 * caller passes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.AddInManager.Helpers;
using System.IO;
using System.Security.Cryptography;
using System.Security;
using Jayrock.Json.Conversion;
using Jayrock.Json;

namespace Jalnora.AddInManager.Auth
{
    class LoginInfo
    {
        #region static and const attributes


        /// <summary>
        /// Flat copy of LoginInfo used for JSON: the date is held as text, and the users as a plain
        /// list instead of the private dictionary.
        /// </summary>
        class LoginInfoJson
        {
            
            public LoginInfoJson()
            {
            }

            public LoginInfoJson(LoginInfo source)
            {
                User = source.User;
                Password = source.Password;
                // Written with the current culture's short date and short time patterns, so
                // seconds are dropped where the short time pattern omits them (15:45:59 is stored
                // as 15:45) and DateTime.Parse must read it under the same culture.
                ConfigurationDate = source.ConfigurationDate.ToShortDateString() + " " + source.ConfigurationDate.ToShortTimeString();
                AutoLogin = source.AutoLogin;
                RememberPass = source.RememberPass;
                RememberUser = source.RememberUser;
                // A new list filled from the IngresedUsers copy, so this object shares no list
                // with its source.
                IngresedUsers = new List<string>();
                DiskSerial = source.DiskSerial;
                MachineUserName = source.MachineUserName;
                MachineName = source.MachineName;
                foreach (string s in source.IngresedUsers)
                {
                    IngresedUsers.Add(s);
                }
            }

            public LoginInfo ToLoginInfo()
            {
                // DateTime.Parse reads the stored text with the current culture and throws if it
                // cannot.
                LoginInfo li = new LoginInfo()
                {
                    User = this.User,
                    AutoLogin = this.AutoLogin,
                    ConfigurationDate = DateTime.Parse(ConfigurationDate),
                    Password = this.Password,
                    RememberPass = this.RememberPass,
                    RememberUser = this.RememberUser,
                    DiskSerial = this.DiskSerial,
                    MachineName = this.MachineName,
                    MachineUserName = this.MachineUserName
                };
                
                // Users go through AddUser, so duplicates in the file collapse into one dictionary
                // entry.
                this.IngresedUsers.ForEach(s => li.AddUser(s));

                return li;
            }
            
            public String ToJson()
            {
                return ToJson(this);
            }

            public JsonObject GetJsonObject()
            {
                return GetJsonObject(this);
            }

            public static JsonObject GetJsonObject(LoginInfoJson value)
            {
                if (value == null)
                {
                    return null;
                }
                JsonObject jsonObject = new JsonObject();

                // Key names must match those read in FromJsonObject; the user list is wrapped in a
                // JsonArray so that it exports as a JSON array.
                jsonObject["User"] = value.User;
                jsonObject["Password"] = value.Password;
                jsonObject["ConfigurationDate"] = value.ConfigurationDate;
                jsonObject["AutoLogin"] = value.AutoLogin;
                jsonObject["RememberPass"] = value.RememberPass;
                jsonObject["RememberUser"] = value.RememberUser;
                jsonObject["MachineName"] = value.MachineName;
                jsonObject["DiskSerial"] = value.DiskSerial;
                jsonObject["MachineUserName"] = value.MachineUserName;
                jsonObject["IngresedUsers"] = new JsonArray(value.IngresedUsers);

                return jsonObject;
            }

            public static String ToJson(LoginInfoJson value)
            {
                if (value == null)
                {
                    return String.Empty;
                }

                JsonObject jsonObject = GetJsonObject(value);

                return JsonConvert.ExportToString(jsonObject);
            }

            public static LoginInfoJson FromJsonObject(JsonObject jsonObject)
            {
                if (jsonObject == null)
                {
                    return null;
                }

                LoginInfoJson result = new LoginInfoJson();

                result.User = (string)jsonObject["User"];
                result.Password = (string)jsonObject["Password"];
                result.ConfigurationDate = (string)jsonObject["ConfigurationDate"];
                // The three flags must be stored as JSON booleans, otherwise these unboxing casts
                // throw.
                result.AutoLogin = (bool)jsonObject["AutoLogin"];
                result.RememberPass = (bool)jsonObject["RememberPass"];
                result.RememberUser = (bool)jsonObject["RememberUser"];
                result.MachineName = (string)jsonObject["MachineName"];
                result.DiskSerial = (string)jsonObject["DiskSerial"];
                result.MachineUserName = (string)jsonObject["MachineUserName"];
                result.IngresedUsers = new List<string>();

                // Entries that aren't strings are skipped rather than failing the whole read, so a
                // numeric or null item simply disappears.
                foreach (object item in (JsonArray)jsonObject["IngresedUsers"])
                {
                    if (item is string)
                    {
                        result.IngresedUsers.Add((string)item);
                    }
                }

                return result;
            }

            public static LoginInfoJson FromJson(String json)
            {
                if (String.IsNullOrEmpty(json))
                {
                    return null;
                }

                // Import is asked for a JsonObject, so text whose top level is not a JSON object
                // fails at this step.
                JsonObject jsonObject = (JsonObject)JsonConvert.Import(typeof(JsonObject), json);
                return LoginInfoJson.FromJsonObject(jsonObject);
            }

            public string User { get; set; }

            public string Password { get; set; }

            public string ConfigurationDate { get; set; }

            public bool AutoLogin { get; set; }

            public bool RememberPass { get; set; }

            public bool RememberUser { get; set; }
            
            public string MachineName { get; set; }

            public string DiskSerial { get; set; }

            public string MachineUserName { get; set; }

            public List<String> IngresedUsers { get; set; }
        }


        private static LoginInfo _Instance = null;
        /// <summary>
        /// Computed once when the type initialises, by plain concatenation of the configured data
        /// directory and file name, so the directory value must end with a path separator.
        /// </summary>
        private static String FilePath = ConfigManager.Manager[ConfigManager.INTERNAL_DATA_DIR, true] + ConfigManager.Manager[ConfigManager.LOGIN_FILE_NAME, true];
        /// <summary>
        /// Maps each user id to itself and serves as a set, so AddUser ignores repeats;
        /// IngresedUsers returns the values as a new list.
        /// </summary>
        private Dictionary<string, string> _IngresedUsers;
        private static readonly DESCryptoServiceProvider CryptoServices = new DESCryptoServiceProvider();
        /// <summary>
        /// 32 bytes derived once per process from the machine identity, giving a 256-bit key to
        /// every EncryptData and DesencryptData call that passes no key.
        /// </summary>
        static byte[] KEY = null;
        private static Rijndael _Rijndael = null;
        
        #endregion

        /// <summary>
        /// Joins machine name, disk serial and a fixed string with underscores and derives the key
        /// from that text. With a null salt the derivation is deterministic, so the same machine
        /// gets the same key in every run, which Load needs to read files written by an earlier
        /// run. A machine whose name or disk serial differs gets a different key.
        /// </summary>
        static LoginInfo()
        {
            string diskSerial = LocalMachine.Instance.DiskSerial;
            string machineName = LocalMachine.Instance.MachineName;
            string myPassword = String.Format("{0}_{1}_{2}", machineName, diskSerial, "LOCAL_KEY_SECRET_PLACEHOLDER");
            PasswordDeriveBytes pbGenerator = new PasswordDeriveBytes(myPassword, null);
            KEY = pbGenerator.GetBytes(32);

            _Rijndael = Rijndael.Create();
            _Rijndael.Key = KEY;
            _Rijndael.GenerateIV();
        }

        public static LoginInfo Instance
        {
            get
            {
                if (_Instance != null)
                    return _Instance;

                return _Instance = new LoginInfo();
            }
        }
          
        #region public properties
        public String User { get; set; }
        public String Password { get; set; }
        public DateTime ConfigurationDate { get; set; }
        public Boolean RememberPass { get; set; }
        public Boolean RememberUser { get; set; }
        public Boolean AutoLogin { get; set; }
        /// <summary>
        /// Builds a new list on every read; adding to the returned list changes nothing stored, so
        /// callers must use AddUser.
        /// </summary>
        public List<string> IngresedUsers
        {
            get
            {
                List<string> result = new List<string>();
                foreach (KeyValuePair<string, string> pair in this._IngresedUsers)
                {
                    result.Add(pair.Value);
                }
                return result;
            }
        }
        /// <summary>
        /// Filled from LocalMachine in the constructor; Load compares these three values with the
        /// stored ones, and Save writes them.
        /// </summary>
        public string MachineName { get; internal set; }
        public string DiskSerial { get; internal set; }
        public string MachineUserName { get; internal set; }
        #endregion

        #region Public functions
        /// <summary>
        /// Duplicate ids are ignored; a null id makes the dictionary throw ArgumentNullException.
        /// </summary>
        public void AddUser(string userid)
        {
            if (!this._IngresedUsers.ContainsKey(userid))
                this._IngresedUsers.Add(userid, userid);
        }

        /// <summary>
        /// Replaces the current settings with those in the file when the file can be read and
        /// decrypted and its machine identity matches. In every other case it resets user,
        /// password, AutoLogin, RememberPass, the date and the user list to empty defaults.
        /// </summary>
        public void Load()
        {
            bool needsInit = true;
            if (System.IO.File.Exists(FilePath))
            {
                // READ
                bool deleteFile = false;
                String res = String.Empty;
                byte[] buffer = null;
                
                try
                {
                    using (System.IO.FileStream fs = System.IO.File.Open(FilePath, System.IO.FileMode.Open))
                    using (System.IO.BinaryReader reader = new System.IO.BinaryReader(fs))
                    {
                        buffer = new byte[fs.Length];
                        reader.Read(buffer, 0, buffer.Length);
                    }
                }
                catch (Exception e) 
                {
                    // Only SecurityException and IOException are logged and swallowed so that
                    // loading continues; any other exception is rethrown with its original stack
                    // trace.
                    if (e is SecurityException || e is IOException)
                        Logger.LoggerInstance.LogException(e, "AddInManager.Auth.LoginInfo.Load()");
                    else throw;
                }
                if (buffer != null)
                {
                    // DesencryptData returns null for an empty buffer or when decryption fails (it
                    // logs that failure). Undecryptable data therefore falls back to the defaults
                    // but, unlike a machine mismatch, does not delete the file.
                    res = this.DesencryptData(buffer);
                    if (res != null)
                    {
                        Jalnora.AddInManager.Auth.LoginInfo.LoginInfoJson Json = Jalnora.AddInManager.Auth.LoginInfo.LoginInfoJson.FromJson(res);
                        LoginInfo l = Json.ToLoginInfo();
                        // A file written on the same machine but by another OS login decrypts
                        // fine, because the key ignores the user name. Its MachineUserName
                        // differs, though, so it lands in the else branch, is deleted, and the
                        // defaults apply.
                        if (l.MachineName == this.MachineName && l.DiskSerial == this.DiskSerial && l.MachineUserName == this.MachineUserName)
                        {
                            User = l.User;
                            Password = l.Password;
                            RememberPass = l.RememberPass;
                            RememberUser = l.RememberUser;
                            AutoLogin = l.AutoLogin;
                            ConfigurationDate = l.ConfigurationDate;
                            // Clears first so that entries from an earlier Load or AddUser do not
                            // linger; the source keys are already unique, so Add cannot throw.
                            _IngresedUsers.Clear();
                            foreach (KeyValuePair<string, string> pair in l._IngresedUsers)
                            {
                                _IngresedUsers.Add(pair.Key, pair.Value);
                            }
                            needsInit = false;
                        }
                        else
                        {
                            deleteFile = true;
                        }
                    }
                }

                if (deleteFile)
                {
                    File.Delete(FilePath);
                }
            }
            if (needsInit)
            {
                this.User = this.Password = "";
                this.AutoLogin = this.RememberPass = false;
                this.ConfigurationDate = DateTime.MinValue;
                this._IngresedUsers.Clear();
            }
        }

        /// <summary>
        /// Recreates the file from scratch and writes the IV followed by the ciphertext. Failures
        /// in the delete, create or encryption steps sit outside the try and throw to the caller,
        /// and a failure there can leave an empty file. Failures while writing are only
        /// debug-logged.
        /// </summary>
        public void Save()
        {
            if (System.IO.File.Exists(FilePath))
            {
                System.IO.File.Delete(FilePath);
            }

            System.IO.FileStream createFile = System.IO.File.Create(FilePath);
            createFile.Close();
            System.IO.FileStream out1 = null;
            System.IO.BinaryWriter writer = null;
            // Serialising a non-null object always gives non-empty JSON, so EncryptData does not
            // take its null branch here.
            LoginInfoJson loginInfoJson = new LoginInfoJson(this);
            string json = LoginInfoJson.ToJson(loginInfoJson);
            byte[] data = this.EncryptData(json);
            try
            {
                out1 = System.IO.File.Open(FilePath, System.IO.FileMode.Open, System.IO.FileAccess.Write);
                writer = new System.IO.BinaryWriter(out1);
                writer.Write(data);
            }
            catch (Exception ex)
            {
                Logger.LoggerInstance.DebugLog(Logger.EXCEPTION_CATEGORY, "AddInManager.Core.Controllers.LoginInfo.Save()", ex.Message);
            }
            finally
            {
                if (writer != null)
                    writer.Close();

                if (out1 != null)
                    out1.Close();
            }
        }

        #endregion

        #region Cryptography functions

        internal string Encrypt(string toEnc)
        {
            return Encrypt(toEnc, null);
        }
        internal string Encrypt(string toEnc, string key)
        {
            byte[] encodedData;
            if (key != null)
            {
                // A caller's password is stretched to 32 bytes with the same null-salt derivation
                // as the default key, so the same password always yields the same key and Decrypt
                // with it reverses Encrypt.
                PasswordDeriveBytes pbGenerator = new PasswordDeriveBytes(key, null);
                byte[] tempKey = pbGenerator.GetBytes(32);
                encodedData = this.EncryptData(toEnc, tempKey);
            }
            else
            {
                encodedData = this.EncryptData(toEnc);
            }
            // Widens each cipher byte to one char (0 to 255) instead of using Base64, so the
            // string can hold control characters; for example, bytes 0x00 and 0xFF become U+0000
            // and U+00FF.
            char[] aux = new char[encodedData.Length];
            for (int i = 0; i < aux.Length; i++)
            {
                aux[i] = (char)encodedData[i];
            }
            return new string(aux);
        }

        internal string Decrypt(string toDec)
        {
            return Decrypt(toDec, null);
        }
        internal string Decrypt(string toDec, string key)
        {
            // Each char is cut to its low byte, which restores only strings produced by Encrypt; a
            // char above U+00FF loses its high byte.
            byte[] encodedData = new byte[toDec.Length];
            for (int i = 0; i < encodedData.Length; i++)
            {
                encodedData[i] = (byte)toDec[i];
            }
            if (key != null)
            {
                PasswordDeriveBytes pbGenerator = new PasswordDeriveBytes(key, null);
                byte[] tempKey = pbGenerator.GetBytes(32);
                string decryptedData = this.DesencryptData(encodedData, tempKey);
                return decryptedData;
            }
            return this.DesencryptData(encodedData);
        }

        #endregion

        #region Private Constructors and Destructors

        /// <summary>
        /// Private, so Instance is the only source; the instance starts with empty settings and
        /// records this machine's identity for Load and Save.
        /// </summary>
        private LoginInfo()
            : base()
        {
            this.User = this.Password = "";
            this.AutoLogin = this.RememberPass = false;
            this.ConfigurationDate = DateTime.MinValue;
            this._IngresedUsers = new Dictionary<string, string>();
            DiskSerial = LocalMachine.Instance.DiskSerial;
            MachineName = LocalMachine.Instance.MachineName;
            MachineUserName = LocalMachine.Instance.UserName;
        }

        #endregion

        #region Private methods
        private byte[] EncryptData(string desencryptedData)
        {
            return EncryptData(desencryptedData, null);
        }
        /// <summary>
        /// Returns null for null or empty text. Otherwise it encrypts the UTF-8 bytes with
        /// Rijndael's default mode and padding under a fresh IV and returns the IV followed by the
        /// ciphertext; for example, 20 UTF-8 bytes give 16 IV bytes plus 32 cipher bytes, 48 in
        /// all.
        /// </summary>
        private byte[] EncryptData(string desencryptedData, byte[] key)
        {
            if (string.IsNullOrEmpty(desencryptedData))
                return null;

            byte[] res = null;
            Rijndael rij = Rijndael.Create();

            try
            {
                if (key == null)
                    rij.Key = KEY;
                else
                    rij.Key = key;

                // A new random IV per call makes two encryptions of the same text differ; the IV
                // is stored in front so that DesencryptData can recover it.
                rij.GenerateIV();
                UTF8Encoding encoding = new UTF8Encoding();
                Byte[] data = encoding.GetBytes(desencryptedData);
                Byte[] resdata = rij.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);

                res = new Byte[rij.IV.Length + resdata.Length];
                rij.IV.CopyTo(res, 0);
                resdata.CopyTo(res, rij.IV.Length);
            }
            finally
            {
                rij.Clear();
            }


            return res;
        }

        private string DesencryptData(byte[] encryptedData)
        {
            return this.DesencryptData(encryptedData, null);
        }

        /// <summary>
        /// Splits the input into the leading IV (one block) and the ciphertext, decrypts with the
        /// given or default key, and decodes UTF-8. A wrong key or damaged data usually makes
        /// TransformFinalBlock throw, which is logged and gives null. Input shorter than the IV
        /// makes the array allocation throw before the try, so that exception reaches the caller.
        /// </summary>
        private string DesencryptData(byte[] encryptedData, byte[] key)
        {
            if (encryptedData == null || encryptedData.Length == 0)
                return null;

            String s = null;
            Rijndael rij = Rijndael.Create();
            
            Byte[] initVector = new Byte[rij.IV.Length];
            Byte[] dataToDecrypt = new Byte[encryptedData.Length - rij.IV.Length];
            try
            {
                if (key == null)
                    rij.Key = KEY;
                else
                    rij.Key = key;

                Array.Copy(encryptedData, initVector, initVector.Length);
                Array.Copy(encryptedData, initVector.Length, dataToDecrypt, 0, dataToDecrypt.Length);

                // Must be set from the stored prefix, because Rijndael.Create chose a random IV;
                // otherwise the first block would decrypt to wrong bytes.
                rij.IV = initVector; 

                UTF8Encoding encoding = new UTF8Encoding();
                Byte[] resdata = rij.CreateDecryptor().TransformFinalBlock(dataToDecrypt, 0, dataToDecrypt.Length);
                s = encoding.GetString(resdata);
            }
            catch (Exception ex)
            {
                Logger.LoggerInstance.LogException(ex, "AddInManager.Core.Controllers.LoginInfo.DesencryptData(string)");
            }
            finally
            {
                rij.Clear();
            }
            
            return s;
        }
        
        #endregion
    }
}
