/*
 * Checks the send log round trip and the cipher. Rows inserted through SendLogObject are read back
 * two ways: through its filter query, which shows the module by name, and through its header list
 * for a date range and module. A second class checks that Decrypt reverses Encrypt only when given
 * the same key.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace InsuranceSmS.Tests
{
    public class SendLogTests
    {
        [Fact]
        public async Task LoggedSendsComeBackThroughTheLogFilterAndHeaders()
        {
            Dialogs.Start();
            // The table has to exist before the inserts. The random header keeps rows from earlier
            // runs out of both queries below.
            await SendLogObject.CreateSqlLiteSendLogObjectTable();
            string header = "Header " + Guid.NewGuid().ToString("N");
            var sent = new SendLogObject { SendDate = new DateTime(2031, 5, 4, 10, 0, 0), Module = 2, ModuleCode = 17, MobileNo = "6912345678", Header = header, Body = "Hello", Status = "OK", StatusMessage = "" };
            await sent.InsertSendLogObject();
            // This row shares the header but has a different Status, so the Status = 'OK' filter
            // has to drop it for Assert.Single to pass.
            await new SendLogObject { SendDate = new DateTime(2031, 5, 4, 11, 0, 0), Module = 3, ModuleCode = 5, MobileNo = "6900000000", Header = header, Body = "Other", Status = "Error", StatusMessage = "x" }.InsertSendLogObject();

            DataTable log = await SendLogObject.GetTableLogObjectList("Header = '" + header + "' AND Status = 'OK'");
            DataRow row = Assert.Single(log.Rows.Cast<DataRow>());
            // The row was stored with Module 2 but comes back as the name Customers.
            Assert.Equal("Customers", row["Module"]);
            Assert.Equal("6912345678", row["MobileNo"]);
            Assert.Equal("Hello", row["Body"]);

            // The bounds cover the whole day of both rows, and "2" is the same value as the first
            // row's Module.
            DataTable headers = await SendLogObject.GetTableHeaders("2031-05-04 00:00:00", "2031-05-04 23:59:59", "2");
            Assert.Contains(header, headers.Rows.Cast<DataRow>().Select(r => r["Headers"].ToString()));
        }
    }

    public class CryptographerTests
    {
        [Fact]
        public void DecryptGivesBackWhatEncryptGaveOnlyWithTheSameKey()
        {
            string secret = SSTCryptographer.Encrypt("crm1234", "the key");
            Assert.NotEqual("crm1234", secret);
            Assert.Equal("crm1234", SSTCryptographer.Decrypt(secret, "the key"));
            // Decrypting with another key has to return a different string rather than throw, or
            // the test fails.
            Assert.NotEqual("crm1234", SSTCryptographer.Decrypt(secret, "other key"));
        }
    }
}
