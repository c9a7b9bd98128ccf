/*
 * Handles the insulation settings and calibration buttons on the form. The resistance-write
 * handler packs six integers into a Modbus write-multiple-registers frame in the shared tBuf, adds
 * the CRC, and sets tNum, tType and the poll interval before calling display_tBuf. The other
 * handlers send short ASCII commands through dataTrans.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace SP
{
	public partial class Form1: Form
	{
		private	void	buttonInsulResisWrite_Click(object sender, EventArgs e)
		{
			int	dividRP,dividRN,samplRP,samplRN,stabiRP,stabiRN;
			// Convert.ToInt32 throws on empty or non-numeric text. Nothing catches it here, so a
			// bad field stops the handler before tBuf is touched.
			dividRP = System.Convert.ToInt32(textBoxInsulDividRP.Text);
			dividRN = System.Convert.ToInt32(textBoxInsulDividRN.Text);
			
			samplRP = System.Convert.ToInt32(textBoxInsulSamplRP.Text);
			samplRN = System.Convert.ToInt32(textBoxInsulSamplRN.Text);
			
			stabiRP = System.Convert.ToInt32(textBoxInsulStabiRP.Text);
			stabiRN = System.Convert.ToInt32(textBoxInsulStabiRN.Text);
			
			// The cast keeps only the low byte of the slave address.
			tBuf[0] = (byte)System.Convert.ToInt32(textBoxSlaveAdd.Text);
			tBuf[1] = 16;	//写命令
			tBuf[2] = 0;
			tBuf[3] = 102;
			tBuf[4] = 0;
			tBuf[5] = 10;	//变量长度为10

			tBuf[6] = 20;	//数据长度
			
			// Each 32-bit value takes two registers: the low word first, each word high byte
			// first. For example, 0x00012345 goes out as 23 45 00 01.
			tBuf[7] = (byte)(dividRP>>8);		tBuf[8] = (byte)dividRP;
			tBuf[9] = (byte)(dividRP>>24);		tBuf[10] = (byte)(dividRP>>16);
			
			tBuf[11] = (byte)(dividRN>>8);		tBuf[12] = (byte)dividRN;
			tBuf[13] = (byte)(dividRN>>24);	tBuf[14] = (byte)(dividRN>>16);
			
			// Only the low 16 bits of samplRP and samplRN are sent, one register each. That is why the
			// byte count is 20 and not 24.
			tBuf[15] = (byte)(samplRP>>8);		tBuf[16] = (byte)samplRP;
			tBuf[17] = (byte)(samplRN>>8);		tBuf[18] = (byte)samplRN;
			
			tBuf[19] = (byte)(stabiRP>>8);		tBuf[20] = (byte)stabiRP;
			tBuf[21] = (byte)(stabiRP>>24);	tBuf[22] = (byte)(stabiRP>>16);
			
			tBuf[23] = (byte)(stabiRN>>8);		tBuf[24] = (byte)stabiRN;
			tBuf[25] = (byte)(stabiRN>>24);	tBuf[26] = (byte)(stabiRN>>16);

			// The CRC covers bytes 0 to 26. It is stored low byte first, so tNum is 29.
			byte[] outValue = ModbusCrc16.ComputeBytes(tBuf.Skip(0).Take(27).ToArray());
			tBuf[27] = outValue[0];//Crc Low
			tBuf[28] = outValue[1];//Crc High
			
			timerPoll.Interval = 80;
			tType = tTypeE.tTypeTempDevSet;
			tNum = 29;	//总长度为29
			
			display_tBuf(null);
		}
		private	void	buttonInsulCalibEnabl_Click(object sender, EventArgs e)
		{
			string str;
			str = "__TDC:ON#";
			dataTrans(System.Text.Encoding.UTF8.GetBytes(str));
			// The disable handler writes to this same Tag, so it holds the last state requested,
			// as a string.
			buttonInsulCalibEnabl.Tag = "true";
		}
		private	void	buttonInsulCalibDisab_Click(object sender, EventArgs e)
		{
			string str;
			str = "__TDC:OFF#";
			dataTrans(System.Text.Encoding.UTF8.GetBytes(str));
			buttonInsulCalibEnabl.Tag = "false";
		}
		private	void	buttonInsulOffset_Click(object sender, EventArgs e)
		{
			string str;
			str = "__OFFSE#";
			dataTrans(System.Text.Encoding.UTF8.GetBytes(str));
		}
		
		private	void	buttonInsulDCCalib_Click(object sender, EventArgs e)
		{
			string str,str2,str3;
			double db;
			
			str = "__TDC:p,n#";
			
			// The value is sent in tenths and rounded by F0. For example, 12.34 becomes 123.4,
			// then "123", giving "__TDC:123,n#" before n is replaced.
			db = System.Convert.ToDouble(textBoxInsulDCP.Text);
			db *= 10;
			str2 = db.ToString("F0");
			
			db = System.Convert.ToDouble(textBoxInsulDCN.Text);
			db *= 10;
			str3 = db.ToString("F0");
			
			str = str.Replace("p",str2);
			str = str.Replace("n",str3);
			dataTrans(System.Text.Encoding.UTF8.GetBytes(str));
		}
		private	void	buttonInsulDCSamplCalib_Click(object sender, EventArgs e)
		{
			string str,str2,str3;
			double db;
			
			str = "__TDC:I,p,n#";
			
			// These values are scaled by 1000, so 0.012 is sent as "12". The "I" in the template
			// is not replaced.
			db = System.Convert.ToDouble(textBoxInsulDCSamplP.Text);
			db *= 1000;
			str2 = db.ToString("F0");
			
			db = System.Convert.ToDouble(textBoxInsulDCSamplN.Text);
			db *= 1000;
			str3 = db.ToString("F0");
			
			str = str.Replace("p",str2);
			str = str.Replace("n",str3);
			dataTrans(System.Text.Encoding.UTF8.GetBytes(str));
		}
		
		protected override void  Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

    }
}
