/*
 * Does a caller's part: builds the DataTable a query would return, reads each row into a model
 * with ReadDataRow, then duplicates one model with Clone and Copy.
 */
using System;
using System.Data;
using JYModel;

namespace JYModel.Example
{
    public static class Program
    {
        public static void Main()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Remark", typeof(string));
            table.Rows.Add(1, "Pumps", "east hall");
            table.Rows.Add(2, "Valves", DBNull.Value);

            sys_EquipGroupModel first = null;
            foreach (DataRow row in table.Rows)
            {
                sys_EquipGroupModel group = new sys_EquipGroupModel();
                group.ReadDataRow(row);
                Console.WriteLine("Read:   {0} {1} \"{2}\"", group.ID, group.Name, group.Remark);
                if (first == null)
                {
                    first = group;
                }
            }

            sys_EquipGroupModel clone = (sys_EquipGroupModel)first.Clone();
            Console.WriteLine("Clone:  {0} {1} \"{2}\"", clone.ID, clone.Name, clone.Remark);

            sys_EquipGroupModel copy = new sys_EquipGroupModel();
            copy.Copy(first);
            Console.WriteLine("Copy:   {0} {1} \"{2}\"", copy.ID, copy.Name, copy.Remark);
        }
    }
}
