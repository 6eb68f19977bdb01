using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class HelpAndRecordsTests
{
    private const string TwoRows = "<records>"
        + "<row>ReportDate=2026-12-10|StartDate=2026-12-01|LastSentDate=2026-12-07|PauseFrom=|PauseTo=</row>"
        + "<row>ReportDate=2026-12-10|StartDate=2026-11-30|LastSentDate=2026-12-05|PauseFrom=2026-12-09|PauseTo=2026-12-11</row>"
        + "</records>";

    [Fact]
    public void ServerRowsBecomeResultsWithDayColumnsLargestGapAndOverlap()
    {
        using (MainForm form = new MainForm())
        {
            string rows = TwoRows;
            string key = (string)typeof(MainForm).GetField("RegistrationKey", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            string reply = new PrjEvnolixDSignRegDLL.ClsEvnolixRegClass().NetDataEncrypt1(ref rows, ref key) + "#END#";
            object args = typeof(UploadStringCompletedEventArgs).GetConstructors(BindingFlags.NonPublic | BindingFlags.Instance).Single().Invoke(new object[] { reply, null, false, "FetchRecords" });

            typeof(MainForm).GetMethod("Client_UploadStringCompleted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, args });

            Assert.Equal(2, form.Results.Rows.Count);
            Assert.Equal(new[] { 9, 10 }, form.Results.Rows.Cast<DataRow>().Select(row => (int)row["ElapsedDays"]).ToArray());
            Assert.Equal(new[] { 3, 5 }, form.Results.Rows.Cast<DataRow>().Select(row => (int)row["DaysSinceSent"]).ToArray());
            Assert.Equal(5, form.MaxDayGap);
            Assert.True(form.HasOverlap);
        }
    }

    [Fact]
    public void TextWithoutRecordsLeavesNoRows()
    {
        using (MainForm form = new MainForm())
        {
            form.LoadRowsFromXml("<html>no server here</html>");

            Assert.Equal(0, form.Results.Rows.Count);
            Assert.False(form.HasOverlap);
        }
    }

    [Fact]
    public void CountdownShowsRowsCountsDownAndClosesItself()
    {
        using (MainForm owner = new MainForm())
        using (CountdownForm countdown = new CountdownForm())
        {
            owner.LoadRowsFromXml(TwoRows);
            countdown.Factor = 1;
            countdown.Records = owner.Results;
            System.DateTime start = System.DateTime.Now;

            countdown.ShowDialog(owner);

            Assert.True(owner.SuppressPreview);
            Assert.InRange((System.DateTime.Now - start).TotalSeconds, 4, 10);
            Assert.Equal(2, countdown.Controls.OfType<GroupBox>().Single().Controls.OfType<DataGridView>().Single().Rows.Count);
        }
    }

    [Fact]
    public void AboutAndLicenseOpen()
    {
        using (FormCloser closer = new FormCloser())
        {
            new AboutForm().ShowDialog();
            Assert.Equal(1, closer.Closed);
            new LicenseForm().ShowDialog();
            Assert.Equal(2, closer.Closed);
        }
    }
}
