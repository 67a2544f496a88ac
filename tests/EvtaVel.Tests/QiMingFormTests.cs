/*
 * Drives QiMingForm as a user would. It enters the surname, ticks the first length box and clicks
 * QiMing, then checks the listed names and that ticking a row updates its XingMing's Selected
 * flag.
 */
using Xunit;
using EvtaVel;

public class QiMingFormTests
{
    [Fact]
    public void QiMingListsNamesAndChecksSelect()
    {
        using (QiMingForm form = new QiMingForm())
        {
            form.Show();
            form.Xing.Text = "王";
            form.ZiShu[0].Checked = true;
            // The assertions follow the click directly, so they rely on the list being filled
            // before PerformClick returns.
            form.QiMing.PerformClick();

            Assert.NotEmpty(form.Names.Items);
            foreach (System.Windows.Forms.ListViewItem row in form.Names.Items)
                Assert.StartsWith("王", row.Text);

            // Each row's Tag holds its XingMing, whose Selected flag follows the row's check box.
            XingMing first = (XingMing)form.Names.Items[0].Tag;
            form.Names.Items[0].Checked = true;
            Assert.True(first.Selected);
            form.Names.Items[0].Checked = false;
            Assert.False(first.Selected);
        }
    }
}
