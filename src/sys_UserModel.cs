/*
 * Holds a user account: Name, UserPassword as text, an integer Authority, IsEnabled as text, and a
 * remark. ReadDataRow fills it from a row. Clone and Copy both return a new instance with the same
 * values, so Copy here leaves the current instance untouched, unlike the Copy methods of the other
 * models.
 */
using System;
using System.Data;

namespace JYModel
{
    public class sys_UserModel : ICloneable
    {
        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        { get; set; }

        /// <summary>
        /// Authority
        /// </summary>
        public int Authority
        { get; set; }

        /// <summary>
        /// UserPassword
        /// </summary>
        public string UserPassword
        { get; set; }

        /// <summary>
        /// IsEnabled
        /// </summary>
        public string IsEnabled
        { get; set; }

        /// <summary>
        /// Remark
        /// </summary>
        public string Remark
        { get; set; }
        #endregion
        #region 函数
        /// <summary>
        /// 读数据行数据
        /// </summary>
        /// <param name="dr"></param>
        public void ReadDataRow(DataRow dr)
        {
            // Columns are read in the order ID, Name, UserPassword, IsEnabled, Authority, Remark.
            // A non-numeric or DBNull Authority therefore leaves Remark unchanged while the
            // earlier fields are already set.
            try
            {
                ID = Convert.ToInt32(dr["ID"]);
                Name = Convert.ToString(dr["Name"]);
                UserPassword = Convert.ToString(dr["UserPassword"]);
                IsEnabled = Convert.ToString(dr["IsEnabled"]);
                Authority = Convert.ToInt32(dr["Authority"]);
                Remark = Convert.ToString(dr["Remark"]);
            }
            catch { }
        }

        public object Clone()
        {
            sys_UserModel model = new sys_UserModel();
            model.ID = this.ID;
            model.Name = this.Name;
            model.UserPassword = this.UserPassword;
            model.IsEnabled = this.IsEnabled;
            model.Authority = this.Authority;
            model.Remark = this.Remark;
            return model;
        }
        /// <summary>
        /// The result is typed as object, like Clone's, so callers have to cast it to
        /// sys_UserModel.
        /// </summary>
        public object Copy()
        {
            sys_UserModel model = new sys_UserModel();
            model.ID = this.ID;
            model.Name = this.Name;
            model.UserPassword = this.UserPassword;
            model.IsEnabled = this.IsEnabled;
            model.Authority = this.Authority;
            model.Remark = this.Remark;
            return model;
        }
        #endregion
    }
}
