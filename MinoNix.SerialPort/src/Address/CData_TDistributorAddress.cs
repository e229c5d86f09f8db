/*
 * Two mutable property bags feed C2SendData_TDistributorAddress: CData_TDistributorAddress
 * supplies parameterSet and CData_TDistributorAddress1 supplies DISData. No property checks its
 * value; the encoder truncates wider ints when it packs them into frame bytes.
 */
namespace MinoNix.SerialPort.Address
{
	/// <summary>
	/// 微调数据类
	/// </summary>
	public class CData_TDistributorAddress
	{
		private byte Main_port;
		private byte Dist_Phy;
		private byte Dist_port;
		/// <summary>
		/// Typed as int, but parameterSet sends only its low 16 bits, high byte first.
		/// </summary>
		private int  Micro_Phy;
		private byte micro_sp_para;
		/// <summary>
		/// parameterSet shifts this left by 4 and adds X's high byte, so values above 15 spill into
		/// the upper packed byte: a Y of 20 becomes 0x140 before X is added.
		/// </summary>
		private int  micro_Addr_Y;
		/// <summary>
		/// Split by parameterSet: its high byte joins the packed Y value and its low byte is sent
		/// on its own; bits above 16 are dropped.
		/// </summary>
		private int  micro_Addr_X;
		/// <summary>
		/// Sent as the last payload byte, just before the check byte.
		/// </summary>
		private byte command;

		public byte Main_Port 
		{
		   get{return Main_port;}
			set { Main_port=value;} 
		}

		public byte Dist_PHY
		{
			get { return Dist_Phy; }
			set { Dist_Phy = value; }
		}

		public byte Dist_Port
		{
			get { return Dist_port; }
			set { Dist_port = value; }
		}

        public int Micro_PHY
		{
			get { return  Micro_Phy; }
			set {  Micro_Phy = value; }
		}

		public byte Micro_sp_para
		{
			get { return micro_sp_para; }
			set {micro_sp_para = value; }
		}

		public int Micro_Addr_Y
		{
			get { return  micro_Addr_Y; }
			set { micro_Addr_Y = value; }
		}

		public int Micro_Addr_X
		{
			get { return  micro_Addr_X; }
			set { micro_Addr_X = value; }
		}

		public byte Command
		{
			get { return command; }
			set { command = value; }
		}


	}

	/// <summary>
	/// Start coordinates for eight ports; DISData emits the X values for slots 7 down to 0, then
	/// the Y values, each as two bytes with the high byte first.
	/// </summary>
	public class CData_TDistributorAddress1
	{
		private byte    Main_port;
        private byte    Dist_Phy;
        private byte    dist_Mode;
        private int     start_Y;
        /// <summary>
        /// Each Start_* int contributes only its low 16 bits to the frame; 70000 would go out as
        /// 0x1170.
        /// </summary>
        private int     Start_Y_port0;
        private int     Start_Y_port1;
        private int     Start_Y_port2;
        private int     Start_Y_port3;
        private int     Start_Y_port4;
        private int     Start_Y_port5;
        private int     Start_Y_port6;
        private int		Start_Y_port7;
        private int     Start_X_port0;
        private int     Start_X_port1;
        private int     Start_X_port2;
        private int     Start_X_port3;
        private int     Start_X_port4;
        private int     Start_X_port5;
        private int     Start_X_port6;
        private int     Start_X_port7;
        /// <summary>
        /// Placed after the 32 coordinate bytes, just before the check byte.
        /// </summary>
        private byte    command;




		public  byte Main_Port
		{ 
		
		  get { return Main_port; }
		   set { Main_port = value; }
		}

		public byte Dist_PHY
		{
			get { return Dist_Phy; }
			set { Dist_Phy = value; }
		}

		public byte Dist_Mode
		{
			get { return dist_Mode; }
			set { dist_Mode = value; }
		}

		public int Start_Y
		{
			get { return start_Y; }
			set { start_Y = value; }
		}

		public int Start_Y_Port0
		{
			get { return Start_Y_port0; }
			set { Start_Y_port0 = value; }
		}

		public int Start_Y_Port1
		{
			get { return Start_Y_port1; }
			set { Start_Y_port1 = value; }
		}

		public int Start_Y_Port2
		{
			get { return Start_Y_port2; }
			set { Start_Y_port2 = value; }
		}

		public int Start_Y_Port3
		{
			get { return Start_Y_port3; }
			set { Start_Y_port3 = value; }
		}

		public int Start_Y_Port4
		{
			get { return Start_Y_port4; }
			set { Start_Y_port4 = value; }
		}

		public int Start_Y_Port5
		{
			get { return Start_Y_port5; }
			set { Start_Y_port5 = value; }
		}

		public int Start_Y_Port6
		{
			get { return Start_Y_port6; }
			set { Start_Y_port6 = value; }
		}

		public int Start_Y_Port7
		{
			get { return Start_Y_port7; }
			set { Start_Y_port7 = value; }
		}



		public int Start_X_Port0
		{
			get { return Start_X_port0; }
			set { Start_X_port0 = value; }
		}

		public int Start_X_Port1
		{
			get { return Start_X_port1; }
			set { Start_X_port1 = value; }
		}

		public int Start_X_Port2
		{
			get { return Start_X_port2; }
			set { Start_X_port2 = value; }
		}

		public int Start_X_Port3
		{
			get { return Start_X_port3; }
			set { Start_X_port3 = value; }
		}

		public int Start_X_Port4
		{
			get { return Start_X_port4; }
			set { Start_X_port4 = value; }
		}

		public int Start_X_Port5
		{
			get { return Start_X_port5; }
			set { Start_X_port5 = value; }
		}

		public int Start_X_Port6
		{
			get { return Start_X_port6; }
			set { Start_X_port6 = value; }
		}

		public int Start_X_Port7
		{
			get { return Start_X_port7; }
			set { Start_X_port7 = value; }
		}

		public byte Command
		{
			get { return command; }
			set { command = value; }
		}


	}

}
