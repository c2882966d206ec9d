namespace SyriLio.Common
{
    /// <summary>
    /// 日志级别（按数值发送）
    /// </summary>
    public enum LogLevelEnum
    {
        DEBUG,
        INFO,
        WARN,
        ERROR
    }

    /// <summary>
    /// 存储类型：WM 仓位管理，IM 库存地点管理（无仓位）
    /// </summary>
    public enum StorTypeEnum
    {
        WM,
        IM
    }
}
