/*
 * Represents one currency backed by a two-line file holding the long name and the rate against the
 * default currency, with the short name taken from the file name rather than stored in the file.
 */
using System;
using System.IO;

namespace Expenses
{
	public class Currency
	{
		private FileInfo CurrencyFile;
		public String LongName;
		public String ShortName;
        public double Value;

		/// <summary>
		/// Fields stay unchanged if the file is missing; Value is parsed with the current culture,
		/// matching how Save writes it.
		/// </summary>
		public void Load(FileInfo LoadFile)
		{
			if(File.Exists(LoadFile.FullName))
			{
				CurrencyFile = LoadFile;

				ShortName = LoadFile.Name;

				StreamReader Input = File.OpenText(LoadFile.FullName);
				try
				{
					LongName = Input.ReadLine();
					Value = double.Parse(Input.ReadLine());
				}
				finally
				{
					if(Input != null)
						Input.Dispose();
				}
			}
		}

		public void Create(FileInfo SaveFile)
		{
			CurrencyFile = SaveFile;
			Save();
		}

		/// <summary>
		/// Needs a file bound by Load, Create or SetFile; ShortName is not written, so the file
		/// name must carry it.
		/// </summary>
		public void Save()
		{
			using (StreamWriter Output = new StreamWriter(CurrencyFile.FullName))
			{
				Output.WriteLine(LongName);
				Output.WriteLine(Value.ToString());
			}
		}

		public String GetFilePath()
		{
			return CurrencyFile.FullName;
		}

        public void Set(String LName, String SName, double Val)
        {
            LongName = LName;
            ShortName = SName;
            Value = Val;
        }
        public void SetFile(FileInfo Path)
        {
            CurrencyFile = Path;
        }
        public void Delete()
        {
            CurrencyFile.Delete();
        }
	}
}
