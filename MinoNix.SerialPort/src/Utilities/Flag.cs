using System;

namespace MinoNix.SerialPort.Utilities
{
    /// <summary>
    /// Flags for my commands.
    /// </summary>
    static internal class Flag
    {
        /// <summary>
        /// Used for all kind of commands.Must be first byte used to judge commands(may be not active commands).
        /// </summary>
        public const byte MainFlag = 0x55;

        /// <summary>
        /// Used for all kind of commands.Must be second byte used to judge commands(may be not active commands).
        /// </summary>
        #region FPGA在线更新:2015-05-04
        public const byte MainFlag1 = 0xAC;
        /// <summary>
        /// MainFlag1 (0xAC) and MainFlag2 (0xBC) differ from MainFlag3, and the online-update
        /// frames use 0xCC only.
        /// </summary>
        public const byte MainFlag2 = 0xBC;
        #endregion
        /// <summary>
        /// This has the same value as FlagOnlingUpdata. CData_OnlineUpdate.GetData writes 0x55 and
        /// 0xCC as literals, so changing MainFlag, MainFlag3 or FlagOnlingUpdata leaves
        /// online-update frames unchanged.
        /// </summary>
        public const byte MainFlag3 = 0xCC;

        #region Used for FPGAOnlineUpdate
        /// <summary>
        /// Fpga online update.
        /// </summary>
        public const byte FlagOnlingUpdata = 0xCC;
        #endregion

        #region Used for ScreenParameter basic infomation.
        /// <summary>
        /// Screen parameter.
        /// </summary>
        public const byte FlagScreenParameter = 0xCA;
        #endregion

        #region 查表数据
        /// <summary>
        /// LookUpTable.
        /// </summary>
        public const byte FlagLookupTable = 0xCB;
        #endregion

        #region 校正数据
        /// <summary>
        /// Correction lamp data.
        /// </summary>
        public const byte FlagCorrectiondata = 0xC7;
        #endregion
        #region 发送校正数据
        public const byte FlagSendCorrection = 0xCD;
        #endregion

        #region Address,may not used!
        /// <summary>
        /// Address.
        /// </summary>
        public const byte FlagAddress = 0xCE;
        #endregion
        #region 参数1的显示设置
        /// <summary>
        /// Some parameters.
        /// </summary>
        public const byte FLagParameter1 = 0xCF;
        #endregion
        #region 注册验证，密码
        /// <summary>
        /// Regist flag.
        /// </summary>
        public const byte FlagEdid = 0xC1;
        #endregion
        #region 密码
        /// <summary>
        /// Password.
        /// </summary>
        public const byte FlagPassword = 0x03;
        #endregion
        #region 注册时间
        /// <summary>
        /// Time limit.
        /// </summary>
        public const byte FlagTimeStart = 0x05;
        #endregion
        #region 注册时间，密码
        /// <summary>
        /// Time limit.
        /// </summary>
        public const byte FlagTimeEnd = 0x04;
        #endregion
        #region 发送板数
        /// <summary>
        /// Send board numbers.
        /// </summary>
        public const byte FlagBoardNum = 0x06;
        #endregion

        #region 参数位
        /// <summary>
        /// 0xA1 is also FlagScanAddressA1, and 0xA2 is also FlagDistributorAddress and FlagSecond,
        /// so these values alone do not identify a command.
        /// </summary>
        public const byte FlagScreenParameterLow = 0xA1;
        public const byte FlagScreenParameterHigh = 0xA2;
        #endregion

        #region 设置扫描板地址
        public const byte FlagScanAddressB1 = 0xB1;
        public const byte FlagScanAddressA1 = 0xA1;
        #endregion

        #region 分线器地址和灯板布局
        public const byte FlagDistributorAddress = 0xA2;
        public const byte FlagLampPanelLayout = 0xC5;
        #endregion

        #region 辅助控制
        /// <summary>
        /// Second byte flag.
        /// </summary>
        public const byte FlagSecond = 0xA2;
        /// <summary>
        /// FlagSecond to FlagFourth run from 0xA2 to 0xA4 in step.
        /// </summary>
        public const byte FlagThird = 0xA3;
        public const byte FlagFourth = 0xA4;
        #endregion

        #region 检测
        public const byte FLagCheck = 0xED;
        #endregion
        #region 发送正确返回
        /// <summary>
        /// Judgement flag for operation on scan boards.
        /// </summary>
        public const byte FlagResultTrue = 0xDC;
        #endregion
    }
}
