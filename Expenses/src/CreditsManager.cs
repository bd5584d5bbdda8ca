/*
 * Holds the signed-in user's currencies and accounts in static fixed-size arrays, loads them from
 * that user's folder, and applies changes to them. LoadData must run first: it sets CurrentUser,
 * fills both arrays from files, and rebuilds the running credit total that AddEntry later adjusts.
 * Lookups go by account name or currency short name and return a fresh empty object when nothing
 * matches. Currency values are rates against the user's default currency, and ConvertCurrency
 * passes through the default to move an amount between any two currencies.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Expenses
{
    public static class CreditsManager
    {
        public enum EntryType
        {
            Expense,
            Income
        }

		/// <summary>
		/// Base folder ending in a backslash; LoadData swaps it for the executable's folder in
		/// portable mode, and every later path in this class is built on it.
		/// </summary>
		private static String AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Expenses\\";

        public static User CurrentUser = new User();
        /// <summary>
        /// Both arrays have a fixed capacity of 100; NrCurrencies and NrAccounts count the filled
        /// slots at the front, and slots past those counts are not read.
        /// </summary>
        public static Currency[] Currencies = new Currency[100];
        private static int NrCurrencies = 0;
        public static Account[] Accounts = new Account[100];
        private static int NrAccounts = 0;
        /// <summary>
        /// Sum of CurrentSum over the accounts loaded by LoadData, then moved by AddEntry; no other
        /// method here changes it.
        /// </summary>
        private static double TotalCredits = 0;

        /// <summary>
        /// Appends at the first free slot without touching files or TotalCredits; since the array
        /// never grows, a 101st add throws IndexOutOfRangeException.
        /// </summary>
        public static void AddAccount(Account toAdd)
        {
            Accounts[NrAccounts] = toAdd;
            NrAccounts++;
        }

        public static void AddCurrency(Currency toAdd)
        {
            Currencies[NrCurrencies] = toAdd;
            NrCurrencies++;
        }

		public static void LoadData(User Owner)
		{
			CurrentUser = Owner;

            // In portable mode data lives beside the executable: the path is cut just after its
            // last backslash, so a path like X\\Expenses.exe gives X\\.
            if(Settings.Default.Portable)
                AppData = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf("\\") + 1);

            NrCurrencies = 0;
			// Each file in the user's Currencies folder becomes one Currency; GetFiles throws
			// DirectoryNotFoundException if User.Create never made the folder.
			String[] FilesFound = Directory.GetFiles(AppData + "Users\\" + CurrentUser.Username + "\\Currencies");
			foreach (String currentFile in FilesFound)
			{
				Currencies[NrCurrencies] = new Currency();
				Currencies[NrCurrencies].Load(new FileInfo(currentFile));
				NrCurrencies++;
			}

			NrAccounts = 0;
			// The total is rebuilt from zero together with the accounts, so it matches exactly
			// what was just loaded.
			TotalCredits = 0;
			FilesFound = Directory.GetFiles(AppData + "Users\\" + CurrentUser.Username + "\\Accounts");
			foreach (String currentFile in FilesFound)
			{
				Accounts[NrAccounts] = new Account(CurrentUser);
				Accounts[NrAccounts].Load(new FileInfo(currentFile));
				TotalCredits += Accounts[NrAccounts].CurrentSum;
				NrAccounts++;
			}
		}

        /// <summary>
        /// Deletes the account's file, then closes the gap by walking the null forward one slot at
        /// a time: removing 0 from [A,B,C] gives [null,B,C], then [B,null,C], then [B,C,null], and
        /// the count drops to 2.
        /// </summary>
        public static void RemoveAccount(int AccountPosition)
        {
            Accounts[AccountPosition].Delete();
            Accounts[AccountPosition] = null;

            for (int i = 0; i < NrAccounts; i++)
            {
                if (Accounts[i] == null)
                {
                    Accounts[i] = Accounts[i + 1];
                    Accounts[i + 1] = null;
                }
            }

            NrAccounts--;
        }

        /// <summary>
        /// Same delete-and-shift scheme as RemoveAccount, applied to the currency array and the
        /// currency's file.
        /// </summary>
        public static void RemoveCurrency(int CurrencyPosition)
        {
            Currencies[CurrencyPosition].Delete();
            Currencies[CurrencyPosition] = null;

            for (int i = 0; i < NrCurrencies; i++)
            {
                if (Currencies[i] == null)
                {
                    Currencies[i] = Currencies[i + 1];
                    Currencies[i + 1] = null;
                }
            }

            NrCurrencies--;
        }

        /// <summary>
        /// Linear search by exact, case-sensitive name; on a miss it returns a new Account for
        /// CurrentUser that is stored in no slot, never null.
        /// </summary>
        public static Account FindAccount(String toFind)
        {
            Account Current = new Account(CurrentUser);
            for (int i = 0; i < NrAccounts; i++)
            {
                if (Accounts[i].AccountName == toFind)
                {
                    Current = Accounts[i];
                    break;
                }
            }
            return Current;
        }
        
        /// <summary>
        /// Search by short name; on a miss it returns a new, unfilled Currency whose Value is 0 and
        /// which is in no slot.
        /// </summary>
        public static Currency FindCurrency(String toFind)
        {
            Currency Current = new Currency();
            for (int i = 0; i < NrCurrencies; i++)
            {
                if (Currencies[i].ShortName == toFind)
                {
                    Current = Currencies[i];
                    break;
                }
            }
            return Current;
        }

        /// <summary>
        /// Removes the user's whole folder recursively, including its currency and account files;
        /// the in-memory arrays are left as they are.
        /// </summary>
        public static void DeleteUser(String Username)
        {
            Directory.Delete(AppData + "Users\\" + Username, true);
        }

        /// <summary>
        /// Rebases every rate on the new default. Other currencies are recomputed first, while
        /// Current still holds its old rate, because ConvertCurrency divides by it: with EUR as
        /// default, USD 1.1 and GBP 0.85, switching to USD sets GBP to 0.85/1.1 ≈ 0.773, then EUR
        /// to 1/1.1 ≈ 0.909 and USD to 1.
        /// </summary>
        public static void ChangeDefaultCurrency(String CurrencyName)
        {
            Currency Current = FindCurrency(CurrencyName);
            Currency OldDefault = CurrentUser.DefaultCurrency;

            for (int i = 0; i < NrCurrencies; i++)
            {
                // The two currencies being swapped are skipped here and set afterwards from
                // Current's old rate.
                if (Currencies[i].ShortName != Current.ShortName && Currencies[i].ShortName != OldDefault.ShortName)
                {
                    Currencies[i].Value = ConvertCurrency(Current.ShortName, Currencies[i].ShortName, 1);
                    Currencies[i].Save();
                }
            }

            // Must come before Current.Value is reset to 1, since it reads the old rate.
            OldDefault.Value = 1 / Current.Value;
            Current.Value = 1;

            // Each change reaches disk: the user's config with the new default's path, then both
            // swapped currency files.
            CurrentUser.DefaultCurrency = Current;
            CurrentUser.Save();
            OldDefault.Save();
            Current.Save();
        }

        public static double GetTotalCredits() {
			return TotalCredits;
		}

        /// <summary>
        /// Copies the names into a new array sized to the filled count, keeping array order.
        /// </summary>
        public static String[] GetAccountNames()
        {
            String[] AccountNames = new String[NrAccounts];
            for (int i = 0; i < NrAccounts; i++)
            {
                AccountNames[i] = Accounts[i].AccountName;
            }
            return AccountNames;
        }
        public static String[] GetCurrencyShortNames()
        {
            String[] CurrencyShortNames = new String[NrCurrencies];
            for (int i = 0; i < NrCurrencies; i++)
            {
                CurrencyShortNames[i] = Currencies[i].ShortName;
            }
            return CurrencyShortNames;
        }

        /// <summary>
        /// Builds one chart item per account with its sum cut to an int toward zero (12.9 gives 12,
        /// -3.7 gives -3) and a random colour; each channel runs 0 to 254 because NextDouble stays
        /// below 1, and colours differ on every call.
        /// </summary>
        public static Chart.itemType[] GetAccountsForChart()
        {
            Chart.itemType[] AccountsForChart = new Chart.itemType[NrAccounts];
			Random RandomColorGenerator = new Random();

            for (int i = 0; i < NrAccounts; i++)
            {
                AccountsForChart[i] = new Chart.itemType();
                AccountsForChart[i].Name = Accounts[i].AccountName;
                AccountsForChart[i].Value = (int)Accounts[i].CurrentSum;
                int R = (int)(RandomColorGenerator.NextDouble() * 255);
                int G = (int)(RandomColorGenerator.NextDouble() * 255);
                int B = (int)(RandomColorGenerator.NextDouble() * 255);
                AccountsForChart[i].BarColor = Color.FromArgb(R, G, B);
            }

            return AccountsForChart;
        }

        /// <summary>
        /// Divides by the source rate to get default units, then multiplies by the target rate.
        /// With EUR as default and USD at 1.1, 11 USD to EUR gives 11/1.1 = 10, and 10 EUR to USD
        /// gives 10/1 × 1.1 = 11.
        /// </summary>
        public static Double ConvertCurrency(String From, string To, double Amount)
        {
            Double returnedAmount = Amount;
            Currency fromCurrency = FindCurrency(From);
            Currency toCurrency = FindCurrency(To);

            // Reference comparison: the same short name finds the same array entry, so converting
            // a currency to itself returns Amount untouched.
            if (fromCurrency != toCurrency)
            {
                returnedAmount = Amount / fromCurrency.Value;
                // The default's own rate is skipped, so converting into the default applies only
                // the division.
                if (toCurrency != CurrentUser.DefaultCurrency)
                    returnedAmount *= toCurrency.Value;
            }

            return returnedAmount;
        }

        /// <summary>
        /// Formats each non-default rate as value and short name, such as "1.1 USD"; the array has
        /// NrCurrencies - 1 slots, which assumes exactly one loaded currency shares the default's
        /// short name.
        /// </summary>
        public static String[] GetCurrenciesValues()
        {
            String[] CurrenciesValues = new String[NrCurrencies - 1];
            int Pos = 0;
            for (int i = 0; i < NrCurrencies; i++)
            {
                if (Currencies[i].ShortName != CurrentUser.DefaultCurrency.ShortName)
                {
                    CurrenciesValues[Pos] = Currencies[i].Value.ToString() + " " + Currencies[i].ShortName;
                    Pos++;
                }
            }
            return CurrenciesValues;
        }

        /// <summary>
        /// Subtracts an expense from, or adds an income to, the named account and the running
        /// total, using Sum as given, then saves the account.
        /// </summary>
        public static void AddEntry(EntryType OperationEntryType, String AccountName, double Sum, String SumCurrency)
        {
            Account Current = FindAccount(AccountName);
            switch (OperationEntryType)
            {
                case EntryType.Expense:
                    Current.Subtract(Sum);
                    TotalCredits -= Sum;
                    break;
                case EntryType.Income:
                    Current.Add(Sum);
                    TotalCredits += Sum;
                    break;
            }

            Current.Save();
        }
    }
}
