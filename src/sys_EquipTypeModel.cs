/*
 * Describes a device type by name, with four RegStart and four RegNum slots and a remark. It has
 * no row reading, clone or copy, so callers fill it through its properties.
 */
namespace JYModel
{
    public class sys_EquipTypeModel
    {
        #region 属性
        private int m_ID;
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        private string m_Name = string.Empty;
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        /// <summary>
        /// Both arrays start as four zeroed elements. The setters accept any array in their place,
        /// including a different length or null.
        /// </summary>
        private int[] m_RegStart = new int[4];
        public int[] RegStart
        {
            get { return m_RegStart; }
            set { m_RegStart = value; }
        }
        private int[] m_RegNum = new int[4];
        public int[] RegNum
        {
            get { return m_RegNum; }
            set { m_RegNum = value; }
        }
        private string m_Remark = string.Empty;
        public string Remark
        {
            get { return m_Remark; }
            set { m_Remark = value; }
        }
        #endregion
    }
}
