/*
 * Checks that AboutLicenseControl's grid shows five columns with the expected headers in order,
 * and that rows added straight to its DataGridView keep their values where they were placed.
 */
using System.Linq;
using Xunit;

namespace ZaltaNia.Tests
{
    public class AboutLicenseControlTests
    {
        [Fact]
        public void ShowsTheHostsRowsUnderItsFiveHeaders()
        {
            using (AboutLicenseControl control = new AboutLicenseControl())
            {
                control.DataGridView.Rows.Add("127.0.0.1", "WS-01", "jdoe", "10:15", "3");
                control.DataGridView.Rows.Add("127.0.0.1", "WS-02", "asmith", "11:40", "4");

                Assert.Equal(new[] { "IP Address", "Computer", "User", "Login Time", "Ticket" },
                    control.DataGridView.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(2, control.DataGridView.RowCount);
                // The indexer takes the column first, so [2, 1] is the third column (User) of the
                // second row added.
                Assert.Equal("asmith", control.DataGridView[2, 1].Value);
            }
        }
    }
}
