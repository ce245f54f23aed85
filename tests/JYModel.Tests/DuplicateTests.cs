/*
 * Each fact fills every public property of one model with a non-default value, duplicates it once
 * by Clone and once by Copy, and hands each duplicate to AssertSameValues. Because that helper
 * reads properties by reflection, a property added to a model is checked here without editing the
 * facts. For sys_UserModel, Copy is called with no argument and its return value is compared, so
 * that fact checks a returned object rather than an overwritten receiver.
 */
using System;
using Xunit;

namespace JYModel.Tests
{
    /// <summary>
    /// Clone gives an equal, separate instance; Copy overwrites this instance from another, except
    /// on sys_UserModel, where Copy returns a new one.
    /// </summary>
    public class DuplicateTests
    {
        /// <summary>
        /// Every public property of both objects holds the same value.
        /// </summary>
        private static void AssertSameValues(object expected, object actual)
        {
            // This check comes first so that a Clone returning the same object fails, even though
            // every property would then match.
            Assert.NotSame(expected, actual);
            // The properties come from the expected object's runtime type, so each model is
            // checked against its own full property list.
            foreach (var property in expected.GetType().GetProperties())
            {
                Assert.Equal(property.GetValue(expected), property.GetValue(actual));
            }
        }

        [Fact]
        public void EquipData()
        {
            // No value here is a default (0, false, null), so a property that Copy or Clone
            // skipped would still hold its default and fail the comparison.
            sys_EquipDataModel model = new sys_EquipDataModel
            { ID = 1, Equipid = 2, DIDO = true, AIAO = 3.5, CreateDate = new DateTime(2026, 1, 2) };
            sys_EquipDataModel copy = new sys_EquipDataModel();
            // Copy runs on a freshly constructed instance, so a match shows that Copy wrote each
            // value rather than the two objects starting out equal.
            copy.Copy(model);

            AssertSameValues(model, model.Clone());
            AssertSameValues(model, copy);
        }

        [Fact]
        public void EquipGroup()
        {
            sys_EquipGroupModel model = new sys_EquipGroupModel { ID = 1, Name = "Pumps", Remark = "east" };
            sys_EquipGroupModel copy = new sys_EquipGroupModel();
            copy.Copy(model);

            AssertSameValues(model, model.Clone());
            AssertSameValues(model, copy);
        }

        [Fact]
        public void Function()
        {
            sys_FunctionModel model = new sys_FunctionModel
            {
                ID = 1, Name = "Trend", GroupID = 2, ICO = "chart.ico", IsAutoLoad = "True",
                SubMenuName = "Views", FrmUrl = "FrmTrend", Remark = "r"
            };
            sys_FunctionModel copy = new sys_FunctionModel();
            copy.Copy(model);

            AssertSameValues(model, model.Clone());
            AssertSameValues(model, copy);
        }

        [Fact]
        public void MenuGroup()
        {
            sys_MenuGroupModel model = new sys_MenuGroupModel { ID = 1, Name = "Reports", ICO = "rep.ico", Remark = "r" };
            sys_MenuGroupModel copy = new sys_MenuGroupModel();
            copy.Copy(model);

            AssertSameValues(model, model.Clone());
            AssertSameValues(model, copy);
        }

        [Fact]
        public void UserCopyReturnsANewInstance()
        {
            sys_UserModel model = new sys_UserModel
            { ID = 1, Name = "ops", Authority = 2, UserPassword = "secret", IsEnabled = "1", Remark = "r" };

            AssertSameValues(model, model.Clone());
            // The cast is needed because this Copy overload takes no source and returns the
            // duplicate.
            AssertSameValues(model, (sys_UserModel)model.Copy());
        }
    }
}
