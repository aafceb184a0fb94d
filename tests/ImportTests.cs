/*
 * Checks both call-list imports end to end, one from a CSV file and one from a MySQL query. Each
 * test adds its own campaign, maps and previews the source, and imports into a new call list with
 * unique numbers. CheckImported then compares the errors window and the call-list grid. Each
 * source holds one nine-digit phone, reported as invalid, and one number that is already in the
 * list, reported as duplicated with a leading 1, so 5553010001 becomes 15553010001. Both tests
 * also check that the window's choices are written to settings.xml.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace DialerClient.Tests
{
    public class ImportTests
    {
        static void CheckImported(string listName, string campaign, string[] errors, int numbers)
        {
            FormErrors window = Ui.Find<FormErrors>(30);
            Assert.Equal(errors, Ui.Run(() => window.textBoxErrors.Lines));
            Ui.Run(() => window.Close());
            FormCallListList lists = Ui.OpenList<FormCallListList>("callListToolStripMenuItem", "get_calllists$");
            var row = Ui.Rows(lists).Single(r => r["ColumnName"] == listName);
            Assert.Equal(campaign, row["ColumnCampaignName"]);
            Assert.Equal(numbers.ToString(), row["ColumnNumbers"]);
            Assert.Equal("Usable", row["ColumnStatusName"]);
        }

        [Fact]
        public void CsvImportReportsTheBadAndDuplicatePhonesAndKeepsItsMapping()
        {
            string campaign = "Csv campaign";
            Ui.AddCampaign(campaign);
            string file = Path.Combine(Path.GetTempPath(), "people.csv");
            // Mary's home phone has only nine digits. Bob's home phone is John's without the
            // dashes, his cell is empty, and his Id is quoted.
            File.WriteAllText(file, "First Name,Last Name,Home Phone,Cell Phone,Id\n" +
                "John,Smith,555-301-0001,5553010002,A1\n" +
                "Mary,Jones,555301000,5553010003,A2\n" +
                "Bob,Brown,5553010001,,\"A3\"");
            Ui.ClickMenu("importCallListCSVToolStripMenuItem");
            FormImportCallListCSV import = Ui.Find<FormImportCallListCSV>();
            Ui.ChooseFile(import, "buttonBrowse", "openFileDialogCSV", file);
            Ui.Run(() => Ui.Field<Button>(import, "buttonMapping").PerformClick());
            // Mapping lists one row per phone column; the reopened window below shows these are
            // Home Phone and Cell Phone.
            Assert.Equal(2, Ui.Rows(import, "dataGridViewPhones").Count);

            Ui.Run(() => Ui.Field<ComboBox>(import, "comboBoxDelimiter").SelectedIndex = 3);
            // With the delimiter at index 3 the header is not split, so the only column offered
            // besides "Not available" is the whole header with its commas dropped. Index 0 and a
            // new Mapping click restore the comma split used from here on.
            Assert.Equal(new[] { "Not available", "First NameLast NameHome PhoneCell PhoneId" }, Ui.Run(() => Ui.Field<ComboBox>(import, "comboBoxFirstName").Items.Cast<string>().ToArray()));
            Ui.Run(() => Ui.Field<ComboBox>(import, "comboBoxDelimiter").SelectedIndex = 0);
            Ui.Run(() => Ui.Field<Button>(import, "buttonMapping").PerformClick());

            Ui.Run(() => Ui.Field<Button>(import, "buttonPreview").PerformClick());
            var preview = Ui.Rows(import, "dataGridViewPreview");
            Assert.Equal(3, preview.Count);
            // There is one preview row per person, and a person's phones are joined with a comma
            // with their dashes removed, so John's two columns give "5553010001,5553010002".
            Assert.Equal("5553010001,5553010002", preview[0]["ColumnPhoneNumber"]);
            Assert.Equal("A1", preview[0]["ColumnExternalId"]);

            Ui.Click(import, "buttonImport");
            Ui.NewCallList("Csv list", campaign, "radioButtonUnique");
            // Three numbers stay: John's two and Mary's cell. Mary's nine-digit home phone is
            // invalid, Bob's home phone repeats John's, and Bob's empty cell adds nothing.
            CheckImported("Csv list", campaign, new[] { "Invalid phone number: Mary - 555301000", "Duplicated phone number: Bob - 15553010001" }, 3);

            // The mapping is saved to settings.xml in the working directory.
            Assert.Contains("<importmapping>", File.ReadAllText("settings.xml"));
            Ui.ClickMenu("importCallListCSVToolStripMenuItem");
            // The menu opens a second window instead of reusing the first, so the test waits for
            // two and takes the newest.
            Ui.Until(() => Ui.Run(() => Application.OpenForms.OfType<FormImportCallListCSV>().Count()) == 2);
            FormImportCallListCSV again = Ui.Run(() => Application.OpenForms.OfType<FormImportCallListCSV>().Last());
            Ui.Run(() => import.Close());
            File.WriteAllText(file, "First Name,Last Name,Home Phone,Cell Phone,Id\nAnn,Lee,5553010004,,A4");
            Ui.ChooseFile(again, "buttonBrowse", "openFileDialogCSV", file);
            // Only a file was chosen, with no Mapping click, so the last-name choice and both
            // phone columns come from the saved mapping.
            Assert.Equal("Last Name", Ui.Run(() => Ui.Field<ComboBox>(again, "comboBoxLastName").Text));
            Assert.Equal(new[] { "Home Phone", "Cell Phone" }, Ui.Rows(again, "dataGridViewPhones").Select(r => r["ColumnPhone"]));
            Ui.Run(() => Ui.Field<Button>(again, "buttonPreview").PerformClick());
            Assert.Equal("A4", Ui.Rows(again, "dataGridViewPreview").Single()["ColumnExternalId"]);
            Ui.Run(() => again.Close());
        }

        [Fact]
        public void DatabaseImportFollowsTheSameRulesAndShowsAConnectionError()
        {
            string campaign = "Db campaign";
            Ui.AddCampaign(campaign);
            // The table is dropped and recreated on each run. Ann holds two numbers in one field
            // and a city containing ';', '=' and '$'. Tom's phone has nine digits, and Sue's
            // repeats Ann's first number.
            using (MySqlConnection c = new MySqlConnection("Server=127.0.0.1;Database=customers;Uid=dialer;Pwd=dialer123;SslMode=Preferred;"))
            {
                c.Open();
                new MySqlCommand("DROP TABLE IF EXISTS people; CREATE TABLE people (first VARCHAR(30), last VARCHAR(30), phone VARCHAR(40), ref VARCHAR(10), city VARCHAR(40));" +
                    "INSERT INTO people VALUES ('Ann','Lee','555-401-0001,5554010002','B1','Reno; x=1$ and a very long tail'), ('Tom','Ray','555401000','B2',''), ('Sue','Kim','5554010001','B3','');", c).ExecuteNonQuery();
            }
            // An idle CSV import window leaves the database import's replies alone.
            Ui.ClickMenu("importCallListCSVToolStripMenuItem");
            FormImportCallListCSV idle = Ui.Find<FormImportCallListCSV>();
            Ui.ClickMenu("importCallListToolStripMenuItem");
            FormImportCallList import = Ui.Find<FormImportCallList>();
            Ui.Run(() =>
            {
                import.textBoxServer.Text = "127.0.0.1";
                import.textBoxDatabase.Text = "customers";
                import.textBoxUsername.Text = "dialer";
                import.textBoxPassword.Text = "wrong";
                import.textBoxQuery.Text = "SELECT first AS firstname, last AS lastname, phone AS phonenumber, ref AS externalreferenceid, city FROM people";
            });
            Ui.Click(import, "buttonPreview");
            // A wrong password gives a message box starting "Unable to read the database: ",
            // waited for with a limit of 30.
            Assert.StartsWith("Unable to read the database: ", Ui.CloseMessageBox(30));
            Ui.Run(() => import.textBoxPassword.Text = "dialer123");
            Ui.Click(import, "buttonPreview");
            // The preview rows arrive later, so the test waits for all three. The columns take the
            // query's aliases, such as firstname.
            Ui.Until(() => Ui.Rows(import, "dataGridViewPreview").Count == 3);
            Assert.Equal("Ann", Ui.Rows(import, "dataGridViewPreview")[0]["firstname"]);
            // After the successful preview, the settings file holds the database password that was
            // entered.
            Assert.Contains("<password>dialer123</password>", File.ReadAllText("settings.xml"));

            Ui.Click(import, "buttonImport");
            Ui.NewCallList("Db list", campaign, "radioButtonUnique");
            // The city reaches the server with ';', '=' and '$' removed, these being the
            // separators the server splits requests and fields on, and is cut to 20 characters:
            // "Reno; x=1$ and a very long tail" becomes "Reno x1 and a very l".
            Assert.Contains(";city=Reno x1 and a very l;state=", Ui.WaitServer("import_calllist$Db list", 30));
            // Two numbers stay, both of them Ann's. Tom's is invalid, and Sue's repeats Ann's
            // first number, so it is reported with a leading 1.
            CheckImported("Db list", campaign, new[] { "Invalid phone number: Tom - 555401000", "Duplicated phone number: Sue - 15554010001" }, 2);
            // No error report window may be open at this point, which is what the comment above
            // the idle CSV window requires.
            Assert.False(Ui.Run(() => Application.OpenForms.OfType<FormErrorReport>().Any()));
            Ui.Run(() => { import.Close(); idle.Close(); });
        }
    }
}
