using System;
using System.IO;
using System.Security.Cryptography;
using Xunit;

namespace Expenses.Tests
{
    // The public classes as other code calls them; files go to a temporary folder.
    public class ClassTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "expenses-" + Guid.NewGuid());

        public ClassTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SecurityGivesTheTextBackWithTheSameKeyOnly()
        {
            string cipher = Security.Encrypt("Pounds £ 12", "first key", true);
            Assert.NotEqual("Pounds £ 12", cipher);
            Assert.Equal("Pounds £ 12", Security.Decrypt(cipher, "first key", true));

            string other = null;
            try
            {
                other = Security.Decrypt(cipher, "second key", true);
            }
            catch (CryptographicException)
            {
            }
            Assert.NotEqual("Pounds £ 12", other);

            string raw = Security.Encrypt("Pounds £ 12", "a key of twenty-four byt", false);
            Assert.Equal("Pounds £ 12", Security.Decrypt(raw, "a key of twenty-four byt", false));
        }

        [Fact]
        public void SecurityWithAnEmptyKeyReturnsTheTextUnchanged()
        {
            Assert.Equal("plain", Security.Encrypt("plain", "", true));
            Assert.Equal("plain", Security.Decrypt("plain", "", true));
        }

        [Fact]
        public void CurrencyCreateLoadAndDelete()
        {
            FileInfo file = new FileInfo(Path.Combine(folder, "EUR"));
            Currency saved = new Currency();
            saved.Set("Euro", "E", 1.15);
            saved.Create(file);

            Currency loaded = new Currency();
            loaded.Load(file);
            Assert.Equal("Euro", loaded.LongName);
            Assert.Equal(1.15, loaded.Value);
            Assert.Equal("EUR", loaded.ShortName);

            loaded.Delete();
            Assert.False(File.Exists(file.FullName));

            Currency unsaved = new Currency();
            unsaved.Set("Euro", "E", 1.15);
            Assert.ThrowsAny<IOException>(() => unsaved.Create(new FileInfo(Path.Combine(folder, "missing", "EUR"))));
        }

        [Fact]
        public void UserCreateMakesFoldersAndLoadReadsEverythingBack()
        {
            Currency pounds = new Currency();
            pounds.Set("Pounds Sterling", "GBP", 1);
            pounds.Create(new FileInfo(Path.Combine(folder, "GBP")));
            DirectoryInfo home = new DirectoryInfo(Path.Combine(folder, "alice"));
            User saved = new User();
            saved.Set("alice", "s3cret", "English", "First pet?", "Rex", pounds);
            saved.Create(home);

            Assert.True(Directory.Exists(Path.Combine(home.FullName, "Accounts")));
            Assert.True(Directory.Exists(Path.Combine(home.FullName, "Currencies")));
            Assert.DoesNotContain("s3cret", File.ReadAllText(Path.Combine(home.FullName, "Config.ini")));

            User loaded = new User();
            loaded.Load(home);
            Assert.Equal(new[] { "alice", "s3cret", "English", "First pet?", "Rex" },
                new[] { loaded.Username, loaded.Password, loaded.Language, loaded.SecurityQuestion, loaded.SecurityAnswer });
            Assert.Equal("Pounds Sterling", loaded.DefaultCurrency.LongName);
            Assert.Equal("GBP", loaded.DefaultCurrency.ShortName);
            Assert.Equal(1, loaded.DefaultCurrency.Value);
        }
    }
}
