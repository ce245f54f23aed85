/*
 * Describes one timed switching schedule for a device: a work mode, a begin and end time, seven
 * weekday flags, and four DOTime and DOState entries. ReadDataRow maps the numbered columns
 * Week1..Week7, DOTime1..DOTime4 and DOState1..DOState4 into fixed-size arrays. It writes into the
 * arrays the instance already holds rather than replacing them, so a caller holding a reference to
 * Week, DOTime or DOState sees the new values.
 */
using System;
using System.Data;


namespace JYModel
{
    public class sys_EquipTimingModel
    {
        #region 属性
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        private int m_EquipID;
        public int EquipID
        {
            get { return m_EquipID; }
            set { m_EquipID = value; }
        }
        private int m_WorkMode;
        public int WorkMode
        {
            get { return m_WorkMode; }
            set { m_WorkMode = value; }
        }
        /// <summary>
        /// Defaults to the time of construction, so a read that fails before BeginTime leaves this
        /// value in place. EndTime behaves the same way.
        /// </summary>
        private DateTime m_BeginTime = DateTime.Now;
        public DateTime BeginTime
        {
            get { return m_BeginTime; }
            set { m_BeginTime = value; }
        }
        private DateTime m_EndTime = DateTime.Now;
        public DateTime EndTime
        {
            get { return m_EndTime; }
            set { m_EndTime = value; }
        }
        /// <summary>
        /// Week[0] takes column Week1 through Week[6] for Week7. ReadDataRow writes indexes 0..6,
        /// so an array set through the setter needs at least seven elements. Otherwise the read
        /// stops with an exception that the catch swallows.
        /// </summary>
        private bool[] m_Week = new bool[7];
        public bool[] Week
        {
            get { return m_Week; }
            set { m_Week = value; }
        }
        /// <summary>
        /// DOTime and DOState are filled at the same indexes, so DOTime[i] and DOState[i] both come
        /// from columns numbered i+1, for example DOTime2 and DOState2 for i = 1.
        /// </summary>
        private int[] m_DOTime = new int[4];
        public int[] DOTime
        {
            get { return m_DOTime; }
            set { m_DOTime = value; }
        }
        private int[] m_DOState = new int[4];
        public int[] DOState
        {
            get { return m_DOState; }
            set { m_DOState = value; }
        }
        private string m_Remark = string.Empty;
        public string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }
        #endregion
        public void ReadDataRow(DataRow dr)
        {
            // Any exception ends the read silently, leaving earlier fields set and later ones
            // unchanged.
            try
            {
                ID = Convert.ToInt32(dr["ID"]);
                EquipID = Convert.ToInt32(dr["EquipID"]);
                WorkMode = Convert.ToInt32(dr["WorkMode"]);
                // The value is turned into text before parsing, so it is parsed in the current
                // culture. A DBNull value becomes an empty string, and parsing that throws.
                BeginTime = Convert.ToDateTime(dr["BeginTime"].ToString());
                EndTime = Convert.ToDateTime(dr["EndTime"].ToString());
                Week[0] = Convert.ToBoolean(dr["Week1"]);
                Week[1] = Convert.ToBoolean(dr["Week2"]);
                Week[2] = Convert.ToBoolean(dr["Week3"]);
                Week[3] = Convert.ToBoolean(dr["Week4"]);
                Week[4] = Convert.ToBoolean(dr["Week5"]);
                Week[5] = Convert.ToBoolean(dr["Week6"]);
                Week[6] = Convert.ToBoolean(dr["Week7"]);
                DOTime[0] = Convert.ToInt32(dr["DOTime1"]);
                DOTime[1] = Convert.ToInt32(dr["DOTime2"]);
                DOTime[2] = Convert.ToInt32(dr["DOTime3"]);
                DOTime[3] = Convert.ToInt32(dr["DOTime4"]);
                DOState[0] = Convert.ToInt32(dr["DOState1"]);
                DOState[1] = Convert.ToInt32(dr["DOState2"]);
                DOState[2] = Convert.ToInt32(dr["DOState3"]);
                DOState[3] = Convert.ToInt32(dr["DOState4"]);
                Remark = Convert.ToString(dr["Remark"]);
            }
            catch { }
        }
    }
}
