/*
 * Each fact gives ReadDataRow a row in which one column fails, by holding a value out of range, by
 * being DBNull where a date is read, or by being missing. It then checks an array of properties in
 * column order. Properties before the failing column hold the row's values, and properties after
 * it keep what the constructor gave them. The last fact shows that DBNull in a text column is no
 * failure.
 */
using System;
using Xunit;

namespace JYModel.Tests
{
    /// <summary>
    /// A failing column ends ReadDataRow silently: the properties read before it are set and the
    /// later ones keep their values.
    /// </summary>
    public class ReadDataRowFailureTests
    {
        [Fact]
        public void VcOutOfInt16RangeSkipsUnitAndImages()
        {
            sys_EquipModel model = new sys_EquipModel();
            // 40000 is above Int16's maximum of 32767, so reading vc fails after Remark, va and vb
            // have been read.
            model.ReadDataRow(ReadDataRowTests.EquipRow(40000));

            // vc stays 0, and UNIT and the three image indexes stay null, although the row holds
            // values for all of them.
            Assert.Equal(new object[] { "r", 1.5, 2.5, 0, null, null, null, null },
                new object[] { model.Remark, model.va, model.vb, model.vc, model.UNIT, model.ImageIndexOn,
                    model.ImageIndexOff, model.ImageIndexOffLine });
        }

        [Fact]
        public void DBNullBeginTimeKeepsTheConstructionTimeAndTheArrays()
        {
            sys_EquipTimingModel model = new sys_EquipTimingModel();
            // BeginTime is captured before the read, so the assertion can show that the DBNull
            // column left the constructor's value in place.
            DateTime begin = model.BeginTime;
            // ID, EquipID and WorkMode come before BeginTime and are set. EndTime, Week1, DOTime1,
            // DOState1 and Remark come after it and are not.
            model.ReadDataRow(Rows.Make("ID", 1, "EquipID", 2, "WorkMode", 3, "BeginTime", DBNull.Value,
                "EndTime", new DateTime(2026, 1, 2), "Week1", true, "DOTime1", 11, "DOState1", 21, "Remark", "r"));

            Assert.Equal(new object[] { 1, 2, 3, begin, false, 0, 0, "" },
                new object[] { model.ID, model.EquipID, model.WorkMode, model.BeginTime, model.Week[0],
                    model.DOTime[0], model.DOState[0], model.Remark });
        }

        [Fact]
        public void MissingColumnStopsTheRead()
        {
            sys_FunctionModel model = new sys_FunctionModel();
            // The row has no GroupID column, so the read stops right after Name. ICO and Remark
            // stay null even though the row holds them.
            model.ReadDataRow(Rows.Make("ID", 1, "Name", "Trend", "ICO", "chart.ico", "SubMenuName", "Views",
                "IsAutoLoad", "True", "FrmUrl", "FrmTrend", "Remark", "r"));

            Assert.Equal(new object[] { 1, "Trend", 0, null, null },
                new object[] { model.ID, model.Name, model.GroupID, model.ICO, model.Remark });
        }

        [Fact]
        public void DBNullTextColumnsBecomeEmpty()
        {
            sys_MenuGroupModel model = new sys_MenuGroupModel();
            model.ReadDataRow(Rows.Make("ID", 3, "Name", DBNull.Value, "ICO", DBNull.Value, "Remark", DBNull.Value));

            // The expected "" rather than null shows each DBNull text column is turned into an
            // empty string and the read goes on.
            Assert.Equal(new object[] { 3, "", "", "" }, new object[] { model.ID, model.Name, model.ICO, model.Remark });
        }
    }
}
