/*
 * Describes one function entry: Name, GroupID, ICO, IsAutoLoad, SubMenuName, FrmUrl and a remark.
 * ReadDataRow fills it from a row, Clone returns a new instance with the same values, and Copy
 * overwrites this instance from another.
 */
using System;
using System.Data;

namespace JYModel
{
    public class sys_FunctionModel : ICloneable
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
        /// GroupID
        /// </summary>
        public int GroupID
        { get; set; }
        public string ICO
        { get; set; }
        /// <summary>
        /// IsAutoLoad is kept as text, so a bit column is stored in its string form, "True" or
        /// "False".
        /// </summary>
        public string IsAutoLoad
        { get; set; }
        public string SubMenuName
        { get; set; }
        /// <summary>
        /// FrmUrl
        /// </summary>
        public string FrmUrl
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
            // Apart from a missing column, only ID and GroupID can fail here, because the other
            // columns go through Convert.ToString, which turns DBNull into an empty string. A
            // failing GroupID leaves ICO and the later fields unchanged.
            try
            {
                ID = Convert.ToInt32(dr["ID"]);
                Name = Convert.ToString(dr["Name"]);
                GroupID = Convert.ToInt32(dr["GroupID"]);
                ICO = Convert.ToString(dr["ICO"]);
                SubMenuName = Convert.ToString(dr["SubMenuName"]);
                IsAutoLoad = Convert.ToString(dr["IsAutoLoad"]);
                FrmUrl = Convert.ToString(dr["FrmUrl"]);
                Remark = Convert.ToString(dr["Remark"]);
            }
            catch { }
        }

        /// <summary>
        /// Clone and Copy transfer the same eight properties. A property added to the class has to
        /// be added to both, or clones get its default and copies keep the old value.
        /// </summary>
        public object Clone()
        {
            sys_FunctionModel model = new sys_FunctionModel();
            model.ID = this.ID;
            model.Name = this.Name;
            model.GroupID = this.GroupID;
            model.ICO = this.ICO;
            model.SubMenuName = this.SubMenuName;
            model.IsAutoLoad = this.IsAutoLoad;
            model.FrmUrl = this.FrmUrl;
            model.Remark = this.Remark;
            return model;
        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="model"></param>
        public void Copy(JYModel.sys_FunctionModel model)
        {
            this.ID = model.ID;
            this.Name = model.Name;
            this.GroupID = model.GroupID;
            this.ICO = model.ICO;
            this.SubMenuName = model.SubMenuName;
            this.IsAutoLoad = model.IsAutoLoad;
            this.FrmUrl = model.FrmUrl;
            this.Remark = model.Remark;
        }
        #endregion
    }
}
