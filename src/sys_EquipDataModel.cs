/*
 * Holds one device reading: a device id, an on/off value in DIDO, a numeric value in AIAO and a
 * creation time. ReadDataRow fills it from a database row. Clone returns a new instance with the
 * same values. Copy overwrites this instance from another one.
 */
using System;
using System.Data;

namespace JYModel
{
    public class sys_EquipDataModel:ICloneable
    {
        #region 属性
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        { get; set; }

        /// <summary>
        /// Equipid
        /// </summary>
        public int Equipid
        { get; set; }

        /// <summary>
        /// DIDO
        /// </summary>
        public bool DIDO
        { get; set; }

        /// <summary>
        /// AIAO
        /// </summary>
        public double AIAO
        { get; set; }

        /// <summary>
        /// CreateDate
        /// </summary>
        public DateTime CreateDate
        { get; set; }
        #endregion
        #region 函数
        /// <summary>
        /// 读数据行数据
        /// </summary>
        /// <param name="dr"></param>
        public void ReadDataRow(DataRow dr)
        {
            // Any failure is swallowed, such as a missing column or a DBNull value that Convert
            // cannot turn into a number or date. Fields assigned before the failing one keep their
            // new values and the rest keep their old ones, so the object can be left half-filled.
            try
            {
                ID = Convert.ToInt32(dr["ID"]);
                Equipid = Convert.ToInt32(dr["Equipid"]);
                DIDO = Convert.ToBoolean(dr["DIDO"]);
                AIAO = Convert.ToDouble(dr["AIAO"]);
                CreateDate = Convert.ToDateTime(dr["CreateDate"]);
            }
            catch { }
        }

        /// <summary>
        /// Every property is a value type, DateTime included, so the new instance shares no state
        /// with this one.
        /// </summary>
        public object Clone()
        {
            sys_EquipDataModel model = new sys_EquipDataModel();
            model.ID = this.ID;
            model.Equipid = this.Equipid;
            model.DIDO = this.DIDO;
            model.AIAO = this.AIAO;
            model.CreateDate = this.CreateDate;
            return model;
        }
        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="model"></param>
        public void Copy(JYModel.sys_EquipDataModel model)
        {
            // model must not be null, because reading its first property throws before any field
            // of this instance changes.
            this.ID = model.ID;
            this.Equipid = model.Equipid;
            this.DIDO = model.DIDO;
            this.AIAO = model.AIAO;
            this.CreateDate = model.CreateDate;
        }
        #endregion
    }
}
