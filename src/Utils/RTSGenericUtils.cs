/*
 * Static helpers shared across the program: an IPv4 text check, a looping position advance for
 * wave streams, random 16- and 32-bit integers, and moving the selected DataGridView row up or
 * down by one.
 */
using NAudio.Wave;
using System;
using System.Windows.Forms;

namespace RTSPult.Utils
{
    static class RTSGenericUtils
    {        
        public static bool IsIPv4(this string value)
        {
            string[] parts = value.Split('.');
            if (parts.Length != 4)
            {
                return false;
            }

            for (int i = 0; i < 4; i++)
            {
                int b;
                string part = parts[i];
                // Each part must parse and print back at the same length, which rejects forms such
                // as "01", "+1" or " 1".
                if (!(int.TryParse(part, out b) && ((b.ToString().Length.Equals(part.Length)) && b >= 0 && b <= 255)))
                {
                    return false;
                }

                if (i == 0)
                {
                    if (b == 0 || b >= 240)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public static int LoopReadWaveStream(WaveStream ws, byte[] buffer, int offset, int count)
        {
            int result = 0;
            
            if (ws != null)
            {
                // Advances the position by count as a loop would; buffer and offset are not
                // touched. With Length 100, Position 90 and count 30, cnt is 10 and Position
                // becomes 20.
                if (ws.Position + count <= ws.Length)
                {
                    ws.Position = ws.Position + count;
                }
                else
                {                    
                    var cnt = ws.Length - ws.Position;
                    ws.Position = count - cnt;
                }
                result = count;                
            }

            return result;
        }

        public static ushort RandUInt16(Random rand)
        {
            var bytes = new byte[2];
            rand.NextBytes(bytes);
            // The two random bytes are combined in the platform's byte order, which covers the
            // full 0 to 65535 range.
            return BitConverter.ToUInt16(bytes, 0);
        }

        public static uint RandUInt32(Random rand)
        {
            var bytes = new byte[4];
            rand.NextBytes(bytes);
            return BitConverter.ToUInt32(bytes, 0);
        }

        public static void MoveUpRow(DataGridView dgv)
        {
            if (dgv.RowCount <= 0)
            {
                return;
            }

            if (dgv.SelectedRows.Count <= 0)
            {
                return;
            }

            // The row index comes from the first selected cell, not from SelectedRows.
            int rowPos = dgv.SelectedCells[0].OwningRow.Index;
            if(rowPos == 0)
            {
                return;
            }
            
            DataGridViewRowCollection drc = dgv.Rows;            
            // Moving the row above down past the selection lifts the selected row by one. With
            // index 3 selected, row 2 is removed and reinserted at 3, leaving the selected row at
            // 2.
            DataGridViewRow dr = drc[rowPos - 1];

            drc.Remove(dr);
            dr.Frozen = false;
            drc.Insert(rowPos, dr);

            dgv.ClearSelection();
            dgv.Rows[rowPos-1].Selected = true;
        }

        public static void MoveDownRow(DataGridView dgv)
        {
            if (dgv.RowCount <= 0)
            {
                return;
            }

            if (dgv.SelectedRows.Count <= 0)
            {
                return;
            }

            int maxRow = dgv.Rows.Count;
            int rowPos = dgv.SelectedCells[0].OwningRow.Index;
            if (rowPos == maxRow-1)
            {
                return;
            }

            DataGridViewRowCollection drc = dgv.Rows;
            // This mirrors MoveUpRow. With index 3 selected, row 4 is removed and reinserted at 3,
            // leaving the selected row at 4.
            DataGridViewRow dr = drc[rowPos + 1];

            drc.Remove(dr);
            dr.Frozen = false;
            drc.Insert(rowPos, dr);

            dgv.ClearSelection();
            dgv.Rows[rowPos + 1].Selected = true;
        }
    }
}
