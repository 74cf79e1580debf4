using System.Data;
using Xunit;
using zennoNo.BLL;

namespace zennoNo.Tests
{
    public class DataLayerTests
    {
        [Theory]
        [InlineData("zennoNo.SqlserverDAL")]
        [InlineData("zennoNo.OledbDAL")]
        public void AreaRoundTrip(string dal)
        {
            TestDb.UseDal(dal);
            var bll = new Area();
            bll.Add(new Model.Area { Name = "华东" + dal, ParentID = 0, Depth = 1, Type = "t" });
            int id = bll.GetInt("AreaID", new Model.Area { Name = "华东" + dal }, null, null, null);
            Assert.True(id > 0);
            Assert.Equal("华东" + dal, bll.GetModel(id).Name);
            bll.Update("Name", "华北" + dal, id);
            Assert.Equal("华北" + dal, bll.GetString("Name", id));
            Assert.Equal(1, bll.GetCount(new Model.Area { AreaID = id }, null, null));
            DataTable dt = bll.GetList(null, null, "华北" + dal, null, null, 0, 10);
            Assert.Single(dt.Rows);
            bll.Delete(id);
            Assert.Null(bll.GetModel(id));
        }
    }
}
