/*
 * Keeps one license record per process, loaded from License.dat in the user's application data
 * folder by binary serialization and written back by Save. A key is accepted when it equals a hash
 * of the entered names, which sets the licensed flag and raises Notifier's licensed event. The
 * trial state is not persisted: IsTrial computes it from file and folder creation times on first
 * read, and RemainingDays holds a value only after that read.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace EasyRename
{
    /// <summary>
    /// Serializable so Save and Load can write the whole object; fields marked NonSerialized come
    /// back as defaults.
    /// </summary>
    [Serializable]
    public class License
    {
        public static License Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Computes the key expected for a name string: MD5 of its UTF-8 bytes, Base64-encoded,
        /// then stripped of every character that is not a letter or digit. The 16-byte digest gives
        /// 24 Base64 characters ending in two padding signs, so the result has at most 22
        /// characters.
        /// </summary>
        private string Hash(string value)
        {
            MD5CryptoServiceProvider cryptoService = new MD5CryptoServiceProvider();

            // Speichern von byte-weise informationsgesättigten Sequenzen in Felden
            byte[] passwordData = Encoding.UTF8.GetBytes(value);

            // Ermittlung des MD5-Hashwertes der Quelldaten
            byte[] hashData = cryptoService.ComputeHash(passwordData);

            // Ressourcen der Kryptographiedienstinstanz freigeben
            cryptoService.Clear();
            string base64 = Convert.ToBase64String(hashData);

            // remove all non-alphanumeric chars
            string result = "";
            for (int i = 0; i < base64.Length; i++)
            {
                if (char.IsLetterOrDigit(base64[i]))
                {
                    result = string.Format("{0}{1}", result, base64[i]);
                }
            }
            return result;
        }

        /// <summary>
        /// Cached result of Trial, read by IsTrial only once isAvailable has been set true.
        /// </summary>
        [NonSerialized]
        private bool isTrial;

        [NonSerialized]
        private bool isAvailable;

        /// <summary>
        /// Filled only when Trial runs, so it reads zero until IsTrial has been read.
        /// </summary>
        [NonSerialized]
        private int remainingDays;

        private bool isLicensed;
        private string firstName = "";
        private string name = "";
        private string company = "";

        /// <summary>
        /// Counts a 90-day trial from the earliest of three dates: the creation time of the folder
        /// given by Tools.Path for the executable, and the creation times of License.dat and
        /// Renamer.dat, where a missing file counts as today. Example: folder created 10 days ago,
        /// neither file present, gives diff 10 and 80 remaining days, so it returns true.
        /// </summary>
        private bool Trial
        {
            get
            {
                int days = 90;
                isAvailable = true;
                DateTime date = Directory.GetCreationTime(Tools.Path(Application.ExecutablePath));
                DateTime dateLicense = DateTime.Today;
                DateTime dateRename = DateTime.Today;
                DateTime dateAll = DateTime.Today;
                string licensePath = Application.UserAppDataPath + @"\License.dat";
                string renamerPath = Tools.GetUserDataPath() + @"\Renamer.dat";

                if (File.Exists(licensePath))
                {
                    dateLicense = File.GetCreationTime(licensePath);
                }

                if (File.Exists(renamerPath))
                {
                    dateRename = File.GetCreationTime(renamerPath);
                }

                if (dateLicense > dateRename)
                {
                    dateAll = dateRename;
                }
                else
                {
                    dateAll = dateLicense;
                }

                TimeSpan diff;

                if (date > dateAll)
                {
                    diff = DateTime.Today - dateAll;
                }
                else
                {
                    diff = DateTime.Today - date;
                }

                this.remainingDays = days - diff.Days;
                // Clamped so an expired trial reports zero rather than a negative count.
                if (remainingDays < 0)
                {
                    remainingDays = 0;
                }
                return remainingDays > 0;
            }
        }

        /// <summary>
        /// Static, so it is loaded once per process when the class is first used.
        /// </summary>
        [NonSerialized]
        private static readonly License instance = Load();

        private License() { }

        /// <summary>
        /// Limits deserialization to the License type by full name; any other type name throws,
        /// which Load catches.
        /// </summary>
        private sealed class LicenseBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(License).FullName)
                {
                    return typeof(License);
                }
                throw new SerializationException("Unexpected type in license file.");
            }
        }

        /// <summary>
        /// Reads License.dat when it exists; if the file is missing or reading it throws, it
        /// returns a new unlicensed License, reporting the error message through Notifier first.
        /// </summary>
        private static License Load()
        {
            if (File.Exists(Application.UserAppDataPath + @"\License.dat"))
            {
                try
                {
                    var stream = File.OpenRead(Application.UserAppDataPath + @"\License.dat");
                    var formatter = new BinaryFormatter();
                    formatter.Binder = new LicenseBinder();
                    License license = (License)formatter.Deserialize(stream);
                    stream.Close();

                    return license;
                }
                catch (Exception ex)
                {
                    Notifier.Instance.OnFileError(ex.Message);
                    return new License();
                }
            }
            else
            {
                return new License();
            }
        }

        /// <summary>
        /// Compares the hash of firstName, name and company, joined without separators, to
        /// licenseKey. The names are stored whenever the record is not yet licensed, even when the
        /// key is wrong; after a match they stay fixed. Because nothing separates the parts,
        /// "Ann","Lee" and "An","nLee" yield the same key.
        /// </summary>
        public bool EnterLicenseKey(string firstName, string name, string company, string licenseKey)
        {
            string compareHash = string.Format("{0}{1}{2}", firstName, name, company);
            bool licensed = Hash(compareHash) == licenseKey;

            if (!isLicensed)
            {
                this.firstName = firstName;
                this.name = name;
                this.company = company;
            }

            if (licensed)
            {
                isLicensed = true;
                Notifier.Instance.OnLicensed();
            }

            return licensed;
        }

        public int RemainingDays
        {
            get { return remainingDays; }
        }

        public bool IsTrial
        {
            get
            {
                if (!isAvailable)
                {
                    isTrial = Trial;
                }
                return isTrial;
            }
        }

        /// <summary>
        /// True while the trial lasts or after a key was accepted.
        /// </summary>
        public bool IsValid
        {
            get { return IsTrial || IsLicensed; }
        }

        public bool IsLicensed
        {
            get { return isLicensed; }
        }

        public string FirstName
        {
            get { return firstName; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Company
        {
            get { return company; }
        }

        /// <summary>
        /// Writes the persisted fields to License.dat, opening the file if it exists or creating it
        /// otherwise; exceptions are reported through Notifier instead of thrown.
        /// </summary>
        public void Save()
        {
            try
            {
                string filePath = string.Format(@"{0}\{1}", Application.UserAppDataPath, "License.dat");
                FileStream stream;
                if (File.Exists(filePath))
                {
                    stream = File.Open(filePath, FileMode.Open);
                }
                else
                {
                    stream = File.Create(filePath, 4096);
                }
                var formatter = new BinaryFormatter();
                formatter.Serialize(stream, this);
                stream.Close();
            }
            catch (Exception ex)
            {
                Notifier.Instance.OnFileError(ex.Message);
            }
        }
    }
}
