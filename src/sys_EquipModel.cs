/*
 * Holds one device's settings: GroupID, Addr, Io, IOMode, LinkMode, Serial, Ip and Ipport, Team,
 * IsTiming, va, vb, vc and UNIT. It also keeps three image index strings, latitude, longitude and
 * a remark. ReadDataRow fills all of them from one row. There is no clone or copy, so a second
 * instance has to be built by reading another row or setting properties.
 */
using System;
using System.Data;


namespace JYModel
{
    public class sys_EquipModel
    {
        #region 自动属性
        public int ID
        {
            get;
            set;
        }
        public int GroupID
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        public int Addr
        {
            get;
            set;
        }

        public int Io
        {
            get;
            set;
        }

        public int IOMode
        {
            get;
            set;
        }

        public int LinkMode
        {
            get;
            set;
        }

        public string Serial
        {
            get;
            set;
        }

        public string Ip
        {
            get;
            set;
        }

        public int Ipport
        {
            get;
            set;
        }

        public string Remark
        {
            get;
            set;
        }
        public string Team
        {
            get;
            set;
        }
        public int IsTiming
        {
            get;
            set;
        }
        public double va 
        { 
            get; 
            set; 
        }
        public double vb 
        { 
            get; 
            set; 
        }
        public int vc 
        { 
            get; 
            set; 
        }
        public string UNIT
        { 
            get; 
            set; 
        }
        public string ImageIndexOn { get; set; }
        public string ImageIndexOff { get; set; }
        public string ImageIndexOffLine { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        #endregion
        #region 函数
        /// <summary>
        /// 读数据行数据
        /// </summary>
        /// <param name="dr"></param>
        public void ReadDataRow(DataRow dr)
        {
            // Columns are read in a fixed order, and a failure anywhere ends the read silently.
            // For example, a bad Latitude leaves va, vb, vc, UNIT and the image fields at their
            // previous values, which are null or zero on a new instance.
            try
            {
                // Integer columns go through Convert.ToInt32, so a fractional value is rounded to
                // the nearest even integer (2.5 becomes 2, 3.5 becomes 4), and a string value is
                // parsed.
                ID = Convert.ToInt32(dr["ID"]);
                Name = Convert.ToString(dr["Name"]);
                GroupID = Convert.ToInt32(dr["GroupID"]);
                Addr = Convert.ToInt32(dr["Addr"]);
                Io = Convert.ToInt32(dr["Io"]);
                IOMode = Convert.ToInt32(dr["IOMode"]);
                LinkMode = Convert.ToInt32(dr["LinkMode"]);
                Serial = Convert.ToString(dr["Serial"]);
                Ip = Convert.ToString(dr["Ip"]);
                Ipport = Convert.ToInt32(dr["Ipport"]);
                Team = Convert.ToString(dr["Team"]);
                IsTiming = Convert.ToInt32(dr["IsTiming"]);
                Remark = Convert.ToString(dr["Remark"]);
                Latitude = Convert.ToDouble(dr["Latitude"]);
                Longitude = Convert.ToDouble(dr["Longitude"]);
                va = Convert.ToDouble(dr["va"]);
                vb = Convert.ToDouble(dr["vb"]);
                // vc is parsed with ToInt16 and then widened to int. A stored value outside
                // -32768..32767 therefore throws OverflowException, and the catch swallows it,
                // skipping UNIT and the image fields.
                vc = Convert.ToInt16(dr["vc"]);
                UNIT = Convert.ToString(dr["UNIT"]);
                ImageIndexOn = Convert.ToString(dr["ImageIndexOn"]);
                ImageIndexOff = Convert.ToString(dr["ImageIndexOff"]);
                ImageIndexOffLine = Convert.ToString(dr["ImageIndexOffLine"]);
                Remark = Convert.ToString(dr["Remark"]);
            }
            catch { }
        }
        #endregion
    }
}
