/*
 * Stores one user's settings as five encrypted lines in Config.ini inside the user's folder, the
 * folder name serving as the username. Load and Save use the same fixed order (password, language,
 * default-currency file path, security question, security answer), so the two must change
 * together. Create makes the folder with the Accounts and Currencies subfolders that
 * CreditsManager.LoadData reads, then saves.
 */
using System;
using System.IO;

namespace Expenses
{
    public class User
    {
        private DirectoryInfo UserDirectory;
        public string Username;
        public string Password;
        public string Language;
        public Currency DefaultCurrency = new Currency();
        public string SecurityQuestion;
        public string SecurityAnswer;

        /// <summary>
        /// Does nothing if the folder is missing, leaving UserDirectory unset.
        /// </summary>
        public void Load(DirectoryInfo LoadDirectory)
        {
            if (Directory.Exists(LoadDirectory.FullName))
            {
                Username = LoadDirectory.Name;

                StreamReader LoadFile = File.OpenText(LoadDirectory.FullName + "\\Config.ini");
                try
                {
                    Password = Security.Decrypt(LoadFile.ReadLine(), "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", true);
                    Language = Security.Decrypt(LoadFile.ReadLine(), "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", true);
                    string CurrencyPath = Security.Decrypt(LoadFile.ReadLine(), "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", true);
                    // The default currency is read from the stored path into this user's own
                    // Currency object, apart from the entries in CreditsManager's array.
                    DefaultCurrency.Load(new FileInfo(CurrencyPath));
                    SecurityQuestion = Security.Decrypt(LoadFile.ReadLine(), "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", true);
                    SecurityAnswer = Security.Decrypt(LoadFile.ReadLine(), "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", true);

                }
                finally
                {
                    if (LoadFile != null)
                        LoadFile.Dispose();
                }

                UserDirectory = LoadDirectory;
            }
        }

        public void Create(DirectoryInfo SaveDirectory)
        {
            // Folders exist
            if (!SaveDirectory.Exists)
                SaveDirectory.Create();
            UserDirectory = SaveDirectory;

            Directory.CreateDirectory(SaveDirectory.FullName + "\\Accounts");
            Directory.CreateDirectory(SaveDirectory.FullName + "\\Currencies");

            Save();
        }

        /// <summary>
        /// Needs UserDirectory from Load or Create, which Set does not provide; the default
        /// currency must also have a bound file, since GetFilePath reads it.
        /// </summary>
        public void Save()
        {
            // We now save the new user configurations
            using (StreamWriter SaveFile = new StreamWriter(UserDirectory.FullName + "\\Config.ini"))
            {
                SaveFile.WriteLine(Security.Encrypt(Password, "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", true));
                SaveFile.WriteLine(Security.Encrypt(Language, "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", true));
                SaveFile.WriteLine(Security.Encrypt(DefaultCurrency.GetFilePath(), "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", true));
                SaveFile.WriteLine(Security.Encrypt(SecurityQuestion, "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", true));
                SaveFile.WriteLine(Security.Encrypt(SecurityAnswer, "CONFIG_ENCRYPTION_KEY_PLACEHOLDER", true));
            }
        }

        /// <summary>
        /// Only fills fields in memory; nothing is written until Create or Save.
        /// </summary>
        public void Set(String Name,String Pass,String Lang,String SQ,String SA, Currency DefCur)
        {
            Username = Name;
            Password = Pass;
            Language = Lang;
            SecurityQuestion = SQ;
            SecurityAnswer = SA;
            DefaultCurrency = DefCur;
        }
    }
}
