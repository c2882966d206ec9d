using System.Windows.Forms;

namespace SyriLio.Entity
{
    /// <summary>
    /// 自定义DataGrid列样式实体
    /// </summary>
    public class ColumnStyle
    {
        /// <summary>
        /// 数据库表字段名
        /// </summary>
        public string MappingName = string.Empty;
        /// <summary>
        /// 页面显示的表头
        /// </summary>
        public string DisplayName = string.Empty;
        /// <summary>
        /// 列的长度
        /// </summary>
        public int Width = 70;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="mappingName"></param>
        /// <param name="displayName"></param>
        /// <param name="width"></param>
        public ColumnStyle(string mappingName, string displayName, int width)
        {
            // Each argument replaces its field initialiser, so the default width of 70 only holds
            // if 70 is passed.
            MappingName = mappingName;
            DisplayName = displayName;
            // Width is used as given; zero or a negative value is not rejected here.
            Width = width;
        }
    }
}
