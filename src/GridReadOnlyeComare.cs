/*
 * Sorts DataGridView rows by the integer in their "dmxAddressCBText" cell, lower first, but
 * reverses the order when the values differ by more than 256. For example, 20 against 400 returns
 * 1, putting 400 first. A null cell converts to 0, and the same rule is kept as the device-list
 * comparer.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace SmartKeyTool
{
    class GridReadOnlyeComare : IComparer
    {
        public int Compare(Object x, Object y)
        {
            DataGridViewRow a = x as DataGridViewRow;
            DataGridViewRow b = y as DataGridViewRow;
            int dmxAddress1 = Convert.ToInt32(a.Cells["dmxAddressCBText"].Value);
            int dmxAddress2 = Convert.ToInt32(b.Cells["dmxAddressCBText"].Value);
            

            if (dmxAddress1 > dmxAddress2)
            {
                // A gap of exactly 256 keeps the ascending order, since the test is strict.
                if (dmxAddress2 + 256 < dmxAddress1)
                {
                    return -1;
                }
                return 1;
            }
            else if (dmxAddress1 < dmxAddress2)
            {
                if (dmxAddress1 + 256 < dmxAddress2)
                {
                    return 1;
                }
                return -1;
            }
            return 0;
        }
    }
}
