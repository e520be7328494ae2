using System;

namespace DeviceManagement
{
    /// <summary>
    /// 搜索设备的回调函数，在设备上线都会触发。
    /// </summary>
    internal delegate void SearchCallBack(IntPtr dev, IntPtr data);

    /// <summary>
    /// 通讯方式（UDP和广播）。
    /// </summary>
    public enum CommunicationTypes
    {
        /// <summary>
        /// UDP。
        /// </summary>
        UDP,
        /// <summary>
        /// 广播。
        /// </summary>
        Broadcast,
    }

    /// <summary>
    /// DO,DI。
    /// </summary>
    public enum IOTypes
    {
        /// <summary>
        /// 数字输入。
        /// </summary>
        Input,
        /// <summary>
        /// 数字输出。
        /// </summary>
        Output,
    }

    /// <summary>
    /// 配置面板类型。
    /// </summary>
    public enum PanelTypes
    {
        /// <summary>
        /// 空类型。
        /// </summary>
        None,
        /// <summary>
        /// 主界面。
        /// </summary>
        BasicSetting,
        /// <summary>
        /// 网络设置界面。
        /// </summary>
        NetworkSetting,
        /// <summary>
        /// 网路扩展设置界面。
        /// </summary>
        NetworkExtSetting,
        /// <summary>
        /// 服务器设置界面。
        /// </summary>
        ServerSetting,
        /// <summary>
        /// 电子邮件配置界面。
        /// </summary>
        EmailSetting,
        /// <summary>
        /// 触发事件配置界面。
        /// </summary>
        TriggerSetting,
        /// <summary>
        /// 输入触发配置界面。
        /// </summary>
        InputTriggerSetting,
        /// <summary>
        /// 主机列表界面。
        /// </summary>
        HostlistSetting,
        /// <summary>
        /// 串口设置界面。
        /// </summary>
        SerialSetting,
        /// <summary>
        /// 连接设置界面。
        /// </summary>
        ConnectionSetting,
        /// <summary>
        /// 更改密码界面。
        /// </summary>
        ChangePassword,
        /// <summary>
        /// PIN脚设置界面。
        /// </summary>
        PinsSetting,
        /// <summary>
        /// ADSL配置界面。
        /// </summary>
        PPPOESetting,
        /// <summary>
        /// GSM/GPRS配置界面。
        /// </summary>
        PPPSetting,
        /// <summary>
        /// GPRS设置界面。
        /// </summary>
        GPRSSetting,
        /// <summary>
        /// 电源设置界面。
        /// </summary>
        PowerManage,
        /// <summary>
        /// 无线局域网基础通用。
        /// </summary>
        WlBasic,
        /// <summary>
        /// 无线模式和安全。
        /// </summary>
        WlMode,
        /// <summary>
        /// 无线加密。
        /// </summary>
        WlSecurity,
        /// <summary>
        /// 数据流量统计。
        /// </summary>
        WlStatistics,
        /// <summary>
        /// 3G配置
        /// </summary>
        Wl3GSetup,
        /// <summary>
        /// 3G移动设备。
        /// </summary>
        Wl3GApStatus,
        /// <summary>
        /// 端口索引表
        /// </summary>
        Wl3GNatSV,
        /// <summary>
        /// 通道设置界面。
        /// </summary>
        ChannelSetting,
        /// <summary>
        /// 扩展通道设置界面。
        /// </summary>
        ChannelSettingExt,
        /// <summary>
        /// 扩展通道设置界面。
        /// </summary>
        ChannelSettingExt1,
    }

    /// <summary>
    /// 重启参数类型。
    /// </summary>
    public enum RebootType
    {
        /// <summary>
        /// 默认不保存重启。
        /// </summary>
        DefaultWithoutReboot,
        /// <summary>
        /// 默认保存且重启。
        /// </summary>
        DefaultAndReboot,
        /// <summary>
        /// 保存不重启。
        /// </summary>
        RebootWithoutSave,
        /// <summary>
        /// 保存重启。
        /// </summary>
        SaveAndReboot,
    }

    /// <summary>
    /// 快捷键类型。
    /// </summary>
    internal enum ShortcutKeyType
    {
        /// <summary>
        /// 扫描。
        /// </summary>
        SearchKey,
        /// <summary>
        /// 指定扫描
        /// </summary>
        SpecifySearchKey,
        /// <summary>
        /// 重分配IP。
        /// </summary>
        assignIPKey,
        /// <summary>
        /// 配置。
        /// </summary>
        ConfigKey,
        /// <summary>
        /// 清除。
        /// </summary>
        ClearKey,
        /// <summary>
        /// 退出。
        /// </summary>
        ExitKey,
        /// <summary>
        /// IE。
        /// </summary>
        IEKey,
        /// <summary>
        /// Telnet。
        /// </summary>
        TelnetKey,
        /// <summary>
        /// Ping。
        /// </summary>
        PingKey,
    }
}
