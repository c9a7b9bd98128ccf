/*
 * Holds nested helper types and code enums for the form. The two helper classes carry the form, a
 * reply byte array and a grid row index into handlers with the (object, EventArgs) event
 * signature. Those handlers later pass the bytes to the form's settings display and grid-update
 * methods.
 */
using System;
using System.Windows.Forms;

namespace SP
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Captures reply bytes so a handler can use them later; NetDevRowUpdat reaches the same
        /// form and rd through its reply field.
        /// </summary>
        private sealed class NetDevReply
        {
            public Form1 form;
            public byte[] rd;

            /// <summary>
            /// Shows the settings from rd only while the form's NetDevNum is 0; otherwise it does
            /// nothing.
            /// </summary>
            public void firstDevDispl(object sender, EventArgs e)
            {
                if (this.form.NetDevNum == 0)
                {
                    this.form.netDevSettiDispl(rd);
                }
            }
        }

        private sealed class NetDevRowUpdat
        {
            public NetDevReply reply;
            public int i;

            /// <summary>
            /// The settings panel is refreshed only when row i is the first selected row, but grid
            /// row i is updated from rd in every case.
            /// </summary>
            public void rowUpdat(object sender, EventArgs e)
            {
                if (this.reply.form.dataGridViewNetDev.SelectedRows[0].Index == this.i)
                {
                    this.reply.form.netDevSettiDispl(this.reply.rd);
                }
                this.reply.form.dataGridViewUpdat(i, this.reply.rd);
            }
        }

        #region 线程任务处理类型

        /// <summary>
        /// Values are implicit from 0, so MultiTempRead is 7 and insulRead is 10.
        /// </summary>
        private enum pollTypeE : int
        {
            pollTypeNone,
            pollTypeFine,
            pollTypeTempRead,
            pollTypeCurreRead,
            pollTypeEnergRead,
            pollTypeConveRead,
            pollTypeFrequRead,
            MultiTempRead,
            ReadInput,
            threePhaseRead,
            insulRead
        }
        #endregion

        #region 发送指令类型

        private enum tTypeE : int
        {
            /// <summary>
            /// tUnknow is an alias of tTypeNone; both are 0, so tTypeTempDevSet is 1.
            /// </summary>
            tTypeNone, tUnknow = tTypeNone,
            tTypeTempDevSet,
            tTypeTempDevRead,
            tTypeCurreDevRead,
            tTypeDevSet,
            tTypeDevRead,
            tTypeRelay,
            tTypeConveSettiRead,
            tTypeFrequSettiRead,
            tTypeEnergSettiRead,
            tTypeEnergTPSettiRead,
            tTypeMultiTempeSettiRead,
            tTypeMultiTempeOutputRead,
            tTypeAOSettiRead,
            actioSend,
            presetReg,
            insulResisRead,
            insulSettiRead,
            tRead
        }
        #endregion

        private enum devT : int
        {
            AI8 = 0x1e,
            DO8 = 0x23,
            DI8DO4 = 0x24,
            AO8 = 0x25,
            AIH8 = 0x29,
            AO2 = 0x2d
        }
        private enum TPI : int
        {
            tempe = 2,
            tempe_multi = 3,
            curre = 4,
            sign = 5,
            relay = 6,
            frequ = 7,
            energ = 8,
            threePhase = 9,
            mh_2m1s = 10,
            mh_6m1s = 10,
            insul = 11
        }
    }
}
