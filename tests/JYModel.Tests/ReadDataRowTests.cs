/*
 * Each fact builds one complete row with Rows.Make, runs ReadDataRow on a new model, and compares
 * an array of expected values with an array of the model's properties in the same order. Rows.Make
 * types each column from its value's runtime type, so the models read int, double, bool, DateTime
 * and string columns. Most values differ from one another, so a column read into the wrong
 * property would not match. Two facts cover conversions: a bool read into a string property, and
 * numbered columns written into arrays the model already holds. EquipRow is shared with
 * ReadDataRowFailureTests.
 */
using System;
using System.Data;
using Xunit;

namespace JYModel.Tests
{
    /// <summary>
    /// ReadDataRow fills every property of each model from a complete row.
    /// </summary>
    public class ReadDataRowTests
    {
        /// <summary>
        /// The hour, minute and second are all set, so a read that kept only the day part would not
        /// match.
        /// </summary>
        private static readonly DateTime When = new DateTime(2026, 3, 4, 5, 6, 7);

        [Fact]
        public void EquipData()
        {
            sys_EquipDataModel model = new sys_EquipDataModel();
            // DIDO and AIAO get bool and double columns, which checks that those types are read
            // without conversion.
            model.ReadDataRow(Rows.Make("ID", 1, "Equipid", 2, "DIDO", true, "AIAO", 3.5, "CreateDate", When));

            Assert.Equal(new object[] { 1, 2, true, 3.5, When },
                new object[] { model.ID, model.Equipid, model.DIDO, model.AIAO, model.CreateDate });
        }

        [Fact]
        public void EquipGroup()
        {
            sys_EquipGroupModel model = new sys_EquipGroupModel();
            model.ReadDataRow(Rows.Make("ID", 4, "Name", "Pumps", "Remark", "east"));

            Assert.Equal(new object[] { 4, "Pumps", "east" }, new object[] { model.ID, model.Name, model.Remark });
        }

        /// <summary>
        /// A full sys_EquipModel row with the given vc.
        /// </summary>
        internal static DataRow EquipRow(int vc)
        {
            // This is internal so the failure tests can reuse it with a vc that overflows. An
            // in-range vc such as 7 gives a row that reads completely, and its value differs from
            // every other numeric column.
            return Rows.Make("ID", 1, "Name", "Valve", "GroupID", 2, "Addr", 3, "Io", 4, "IOMode", 5,
                "LinkMode", 6, "Serial", "COM1", "Ip", "10.0.0.9", "Ipport", 502, "Team", "A", "IsTiming", 1,
                "Remark", "r", "Latitude", 30.5, "Longitude", 120.25, "va", 1.5, "vb", 2.5, "vc", vc, "UNIT", "kPa",
                "ImageIndexOn", "on", "ImageIndexOff", "off", "ImageIndexOffLine", "lost");
        }

        [Fact]
        public void Equip()
        {
            sys_EquipModel model = new sys_EquipModel();
            model.ReadDataRow(EquipRow(7));

            Assert.Equal(
                new object[] { 1, "Valve", 2, 3, 4, 5, 6, "COM1", "10.0.0.9", 502, "A", 1, "r", 30.5, 120.25,
                    1.5, 2.5, 7, "kPa", "on", "off", "lost" },
                new object[] { model.ID, model.Name, model.GroupID, model.Addr, model.Io, model.IOMode,
                    model.LinkMode, model.Serial, model.Ip, model.Ipport, model.Team, model.IsTiming, model.Remark,
                    model.Latitude, model.Longitude, model.va, model.vb, model.vc, model.UNIT, model.ImageIndexOn,
                    model.ImageIndexOff, model.ImageIndexOffLine });
        }

        [Fact]
        public void EquipTimingFillsTheArraysItAlreadyHolds()
        {
            sys_EquipTimingModel model = new sys_EquipTimingModel();
            // The arrays are captured before the read, so the later assertions can check both
            // their contents and that they are still the same objects.
            bool[] week = model.Week;
            int[] doTime = model.DOTime;
            int[] doState = model.DOState;
            // Week1 to Week7 fill Week[0] to Week[6]; DOTime1 to DOTime4 and DOState1 to DOState4
            // fill indexes 0 to 3 of their arrays.
            model.ReadDataRow(Rows.Make("ID", 1, "EquipID", 2, "WorkMode", 3,
                "BeginTime", When, "EndTime", When.AddHours(1),
                "Week1", true, "Week2", false, "Week3", true, "Week4", false, "Week5", true, "Week6", false, "Week7", true,
                "DOTime1", 11, "DOTime2", 12, "DOTime3", 13, "DOTime4", 14,
                "DOState1", 21, "DOState2", 22, "DOState3", 23, "DOState4", 24, "Remark", "night"));

            Assert.Equal(new object[] { 1, 2, 3, When, When.AddHours(1), "night" },
                new object[] { model.ID, model.EquipID, model.WorkMode, model.BeginTime, model.EndTime, model.Remark });
            // The alternating pattern shows each day column went to its own index. For example,
            // Week2 false lands at index 1 between two trues.
            Assert.Equal(new[] { true, false, true, false, true, false, true }, week);
            Assert.Equal(new[] { 11, 12, 13, 14 }, doTime);
            Assert.Equal(new[] { 21, 22, 23, 24 }, doState);
            // These checks show ReadDataRow writes into the existing arrays rather than replacing
            // them, so code holding an array reference sees the new values.
            Assert.Same(week, model.Week);
            Assert.Same(doTime, model.DOTime);
            Assert.Same(doState, model.DOState);
        }

        [Fact]
        public void Function()
        {
            sys_FunctionModel model = new sys_FunctionModel();
            // IsAutoLoad is given as a bool column here, unlike the string "True" used in
            // DuplicateTests.
            model.ReadDataRow(Rows.Make("ID", 1, "Name", "Trend", "GroupID", 2, "ICO", "chart.ico",
                "SubMenuName", "Views", "IsAutoLoad", true, "FrmUrl", "FrmTrend", "Remark", "r"));

            // The expected "True" is the bool's string form, stored in the string property
            // IsAutoLoad.
            Assert.Equal(new object[] { 1, "Trend", 2, "chart.ico", "Views", "True", "FrmTrend", "r" },
                new object[] { model.ID, model.Name, model.GroupID, model.ICO, model.SubMenuName, model.IsAutoLoad,
                    model.FrmUrl, model.Remark });
        }

        [Fact]
        public void MenuGroup()
        {
            sys_MenuGroupModel model = new sys_MenuGroupModel();
            model.ReadDataRow(Rows.Make("ID", 3, "Name", "Reports", "ICO", "rep.ico", "Remark", "r"));

            Assert.Equal(new object[] { 3, "Reports", "rep.ico", "r" },
                new object[] { model.ID, model.Name, model.ICO, model.Remark });
        }

        [Fact]
        public void User()
        {
            sys_UserModel model = new sys_UserModel();
            // Columns are given in a different order than the properties are listed below, so the
            // match comes from column names rather than from column positions.
            model.ReadDataRow(Rows.Make("ID", 5, "Name", "ops", "UserPassword", "secret", "IsEnabled", "1",
                "Authority", 2, "Remark", "r"));

            Assert.Equal(new object[] { 5, "ops", "secret", "1", 2, "r" },
                new object[] { model.ID, model.Name, model.UserPassword, model.IsEnabled, model.Authority, model.Remark });
        }
    }
}
