using System.Windows.Forms;
using Xunit;
using zennoNo.App;

namespace zennoNo.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoginAcceptsAdministratorAndRefusesWrongOrEmpty()
        {
            TestDb.UseDal("zennoNo.SqlserverDAL");
            Assert.Equal(21, AdminLogin.CheckLogin("admin", "admin").ClassID);
            Assert.Null(AdminLogin.CheckLogin("admin", "wrong"));
            Assert.Null(AdminLogin.CheckLogin("", ""));
        }

        [Fact]
        public void MessageBoxIsAnswered()
        {
            var shown = TestUi.Answer(DialogResult.OK, () => Assert.Equal(DialogResult.OK, MessageBox.Show("内容", "标题", MessageBoxButtons.OKCancel)));
            Assert.Single(shown);
            Assert.Contains("内容", shown[0]);
        }
    }
}
