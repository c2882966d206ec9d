/*
 * Static helpers shared by the handheld forms: lookups against a remote data server, the header
 * for outgoing requests, conversion between main and auxiliary quantities, packed date strings,
 * and WinForms dialogs with a loading screen. The three list lookups and the location check each
 * read the server address from the SystemInfo table, send a GET, and parse the JSON reply with
 * Newtonsoft. On an exception they show the error dialog and fall back to null or false. Two table
 * adapters and one Loading form are static and shared by all callers, so ShowLoading and
 * HideLoading act on the same window and should be paired.
 */
using SyriLio.DataSet;
using SyriLio.DataSet.SystemInfoTableAdapters;
using SyriLio.Entity;
using SyriLio.Entity.Base;
using SyriLio.Entity.Response;
using SyriLio.Utill;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyriLio.Common
{
    /// <summary>
    /// 公共调用类
    /// </summary>
    public class CommonHandles
    {
        /// <summary>
        /// Created once when the class is first used and shared by every call; each lookup runs
        /// ScalarQuery("ipPda") again, so the server address is not cached here.
        /// </summary>
        private static SystemInfoTableAdapter systemInfoAdapter = new SystemInfoTableAdapter();
        private static DataSet.StockLocationTableAdapters.StockLocationTableAdapter stockLocationAdapter = new DataSet.StockLocationTableAdapters.StockLocationTableAdapter();

        /// <summary>
        /// Loading加载页
        /// </summary>
        private static Loading loading = new Loading();

        /// <summary>
        /// 获取库存地点数据
        /// </summary>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public static List<StockLocationEntity> GetStockLocation(UserInfo userInfo)
        {
            // Joins the allowed ids into one string, e.g. ["A1","B2"] becomes "A1','B2"; the
            // filter below keeps each location whose id occurs as a substring of that string.
            var str = string.Join("','", userInfo.storageLocation.ToArray());
            StockLocation.StockLocationDataTable dt = stockLocationAdapter.GetAll();
            var stocks = ModelHandler<StockLocationEntity>.FillModel(dt);
            var ret = stocks.Where(x => str.Contains(x.id)).ToList();
            return ret;
        }
        /// <summary>
        /// 绑定DataGrid数据
        /// </summary>
        public static void SetDataGridStyles(DataGrid dataGrid, SyriLio.Entity.ColumnStyle[] styles, string mappingName)
        {
            // 清空列表样式
            dataGrid.TableStyles.Clear();
            // 定义一个列表样式对象
            DataGridTableStyle tableStyle = new DataGridTableStyle();
            // 设置数据源绑定映射名
            tableStyle.MappingName = mappingName;
            // 遍历列样式
            foreach (var style in styles)
            {
                // Each entry becomes a plain text column. Once a table style carries column
                // styles, the grid shows only those columns in array order. mappingName must equal
                // the bound table's name, such as the name given to ConventListToDataTable, or the
                // style is not applied.
                DataGridColumnStyle columnStyle = new DataGridTextBoxColumn();
                // 设置该样式映射到的列
                columnStyle.MappingName = style.MappingName;
                // 设置该样式对应的表格列名
                columnStyle.HeaderText = style.DisplayName;
                // 设置 列宽
                columnStyle.Width = style.Width;
                // 设置空值时的显示内容
                columnStyle.NullText = string.Empty;
                // 加入到列样式数组
                tableStyle.GridColumnStyles.Add(columnStyle);
            }
            // 添加表格样式
            dataGrid.TableStyles.Add(tableStyle);
            // 隐藏行首
            dataGrid.RowHeadersVisible = false;
        }


        /// <summary>
        /// 将List 对象转 DataTable
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataTable ConventListToDataTable(IList list, string tableName)
        {
            // Column names and types come from the public properties of the first element's
            // runtime type, and every element is read with those same PropertyInfo objects, so the
            // list should hold one type. An empty list yields a named table with no columns or
            // rows.
            DataTable dt = new DataTable(tableName);
            if (list.Count > 0)
            {
                var pis = list[0].GetType().GetProperties();
                foreach (var item in pis)
                {
                    dt.Columns.Add(item.Name, item.PropertyType);
                }

                foreach (var item in list)
                {
                    var items = new ArrayList();
                    foreach (var pi in pis)
                    {
                        items.Add(pi.GetValue(item, null));
                    }
                    var values = items.ToArray();
                    // Passing true accepts each row at once, so rows are Unchanged rather than
                    // Added; with no primary key defined, every call appends a new row.
                    dt.LoadDataRow(values, true);
                }
            }

            return dt;
        }

        /// <summary>
        /// 自动计算辅助数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="unitComboBox"></param>
        /// <param name="target"></param>
        public static void ComputeAuxiliaryValue(TextBox sender, ComboBox unitComboBox, TextBox target)
        {
            // Divides the source quantity by the selected unit's UMREZ and rounds to 3 decimals,
            // e.g. 10 with UMREZ "3" gives 3.333. Nothing is written when no MaterialUnitEntity is
            // selected or UMREZ is zero, and a non-numeric UMREZ throws from decimal.Parse.
            var unitEntity = unitComboBox.SelectedItem as MaterialUnitEntity;
            if (unitEntity == null) return;
            decimal umrz = decimal.Parse(unitEntity.UMREZ.Trim());
            if (umrz.Equals(0m)) return;

            decimal srcValue = 0;
            // Text that fails isDecimal counts as 0, so an empty or half-typed entry sets the
            // target to 0 rather than leaving it unchanged.
            if (isDecimal(sender.Text))
            {
                srcValue = decimal.Parse(sender.Text.Trim());
            }
            // decimal.Round uses banker's rounding, so a midpoint such as 0.0005 becomes 0.000.
            var targetVal = decimal.Round(srcValue / umrz, 3);
            target.Text = targetVal.ToString();
        }

        /// <summary>
        /// 自动计算辅助数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="unitComboBox"></param>
        /// <param name="target"></param>
        public static void ComputeAuxiliaryValue(Label sender, ComboBox unitComboBox, Label target)
        {
            // Same calculation as the TextBox overload, for values shown in labels.
            var unitEntity = unitComboBox.SelectedItem as MaterialUnitEntity;
            if (unitEntity == null) return;
            decimal umrz = decimal.Parse(unitEntity.UMREZ.Trim());
            if (umrz.Equals(0m)) return;

            decimal srcValue = 0;
            if (isDecimal(sender.Text))
            {
                srcValue = decimal.Parse(sender.Text.Trim());
            }
            var targetVal = decimal.Round(srcValue / umrz, 3);
            target.Text = targetVal.ToString();
        }
        /// <summary>
        /// 自动计算主数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="unitComboBox"></param>
        /// <param name="target"></param>
        public static void ComputeMainValue(TextBox sender, ComboBox unitComboBox, TextBox target)
        {
            // Inverse of ComputeAuxiliaryValue: multiplies by UMREZ, e.g. 4 with UMREZ "12" gives
            // 48. It has the same early returns and the same fallback to 0 for non-decimal text.
            var unitEntity = unitComboBox.SelectedItem as MaterialUnitEntity;
            if (unitEntity == null) return;
            decimal umrz = decimal.Parse(unitEntity.UMREZ.Trim());
            if (umrz.Equals(0m)) return;

            decimal srcValue = 0;
            if (isDecimal(sender.Text))
            {
                srcValue = decimal.Parse(sender.Text.Trim());
            }
            var targetVal = decimal.Round(srcValue * umrz, 3);
            target.Text = targetVal.ToString();
        }

        /// <summary>
        /// 获取基础请求数据
        /// </summary>
        /// <param name="serial">唯一编号（全局唯一）</param>
        /// <returns></returns>
        public static ControlInfo getControlInfo(string serial)
        {
            // Serial keeps a non-empty value from the caller, otherwise it is a new GUID in "N"
            // format (32 hex digits, no dashes); SendTime is the local clock as 14 digits.
            return new ControlInfo
            {
                DSystem = "SAP"
                ,SSystem = "PDA"
                ,InterfaceID = "test"
                ,SendTime = DateTime.Now.ToString("yyyyMMddHHmmss")
                ,Serial = string.IsNullOrEmpty(serial) ? Guid.NewGuid().ToString("N") : serial
            };
        }


        /// <summary>
        /// PDA字符串日期格式转 dotnet Datetime
        /// </summary>
        /// <param name="dateStr"></param>
        /// <returns></returns>
        public static DateTime ConventStrToDateTime(string dateStr)
        {
            // Null or empty input throws a plain Exception; any other text must be exactly
            // yyyyMMdd or ParseExact throws FormatException. ConventDateTimeTo produces the same
            // format.
            if (string.IsNullOrEmpty(dateStr)) throw new Exception("日期数据错误");
            var val = DateTime.ParseExact(dateStr, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            return val;
        }

        /// <summary>
        /// DateTime 转 PDA 格式日期
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static string ConventDateTimeTo(DateTime dateTime) {
            return dateTime.ToString("yyyyMMdd");
        }

        /// <summary>
        /// 比较小数大小
        /// </summary>
        /// <param name="srcDecimal"></param>
        /// <param name="dscDecimal"></param>
        /// <returns></returns>
        public static bool CompareDecimalVal(decimal srcDecimal, decimal dscDecimal)
        {
            // True only on equality; decimal.Compare ignores trailing zeros, so 1.0 and 1.00 count
            // as equal.
            return decimal.Compare(srcDecimal, dscDecimal) == 0;
        }
        /// <summary>
        /// 验证是否是小数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool isDecimal(string str)
        {
            // Accepts an optional sign, an integer part without leading zeros, and an optional
            // fraction: "12", "-0.5" and "+3.25" match, while "01", ".5", "1." and "1e3" do not.
            // The Regex is built anew on each call.
            System.Text.RegularExpressions.Regex decimalPattern = new System.Text.RegularExpressions.Regex(@"^([\+ \-]?(([1-9]\d*)|(0)))([.]\d+)?$");
            return decimalPattern.IsMatch(str);
        }

        /// <summary>
        /// 获取移动类型
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static List<MoveTypeEntity> getMoveTypeList(UserInfo user)
        {
            // The URL carries the user's factory code. The method returns null when the body is
            // empty, when success is false, or after an exception has been shown in the error
            // dialog, so callers must check for null.
            string pdaIp = systemInfoAdapter.ScalarQuery("ipPda");
            string url = string.Format("http://{0}/blade-data/api/movetype/list?factoryCode={1}", pdaIp, user.factoryCode);

            try
            {

                string responseStr = HttpClient.sendGet(url);
                if (!string.IsNullOrEmpty(responseStr))
                {
                    MoveTypeRespnoseEntity responseEntity = Newtonsoft.Json.JsonConvert.DeserializeObject<MoveTypeRespnoseEntity>(responseStr);
                    if (responseEntity.success)
                    {
                        foreach (var item in responseEntity.data)
                        {
                            // Rewrites each name in place to "code - name", e.g. code "101" with
                            // name "X" becomes "101 - X".
                            item.moveName = item.moveCode + " - " + item.moveName;
                        }
                        return responseEntity.data;
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// 获取库存地点数据
        /// </summary>
        /// <param name="factoryCode"></param>
        /// <returns></returns>
        public static List<StockLocalEntity> getStockLocationList(string factoryCode)
        {
            // Same request pattern as getMoveTypeList, but it takes a bare factory code and
            // returns the items unchanged.
            string pdaIp = systemInfoAdapter.ScalarQuery("ipPda");
            string url = string.Format("http://{0}/blade-data/api/stocklocaltion/list?factoryCode={1}", pdaIp, factoryCode);
            try
            {
                string responseStr = HttpClient.sendGet(url);
                if (!string.IsNullOrEmpty(responseStr))
                {
                    StockLocalRespnoseEntity responseEntity = Newtonsoft.Json.JsonConvert.DeserializeObject<StockLocalRespnoseEntity>(responseStr);
                    if (responseEntity.success)
                    {
                        return responseEntity.data;
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
            return null;
        }
        
        /// <summary>
        /// 获取采购类型
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static List<OrderTypeEntity> getOrderTypeList(UserInfo user)
        {
            string pdaIp = systemInfoAdapter.ScalarQuery("ipPda");
            string url = string.Format("http://{0}/blade-data/api/ordertype/list?factoryCode={1}", pdaIp, user.factoryCode);
            try
            {
                var responseStr = HttpClient.sendGet(url);
                if (!string.IsNullOrEmpty(responseStr))
                {
                    OrderTypeRespnoseEntity responseEntity = Newtonsoft.Json.JsonConvert.DeserializeObject<OrderTypeRespnoseEntity>(responseStr);
                    if (responseEntity.success)
                    {
                        foreach (var item in responseEntity.data)
                        {
                            // Same rewrite as for move types, giving "typeCode - typeName".
                            item.typeName = item.typeCode + " - " + item.typeName;
                        }
                        return responseEntity.data;
                    }
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
            return null;
        }


        /// <summary>
        /// 错误对话框
        /// </summary>
        /// <param name="message"></param>
        public static void Error(string message)
        {
            // Modal, so the lookups above return only after the user closes the error.
            MessageBox.Show(message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// 询问确认框
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static DialogResult Ask(string message)
        {
            // Returns DialogResult.Yes or DialogResult.No, with Yes as the default button.
            return MessageBox.Show(message, "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// 消息对话框
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        public static DialogResult Msg(string message)
        {
            return MessageBox.Show(message, "消息",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// 警告提示框
        /// </summary>
        /// <param name="message"></param>
        public static void Warn(string message)
        {
            MessageBox.Show(message, "警告",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// 判断库位是否存在
        /// </summary>
        /// <param name="Cargo"></param>
        /// <returns></returns>
        public static bool CargoVerification(UserInfo userInfo, string Cargo)
        {
            // Becomes true only when the reply lists at least one entry for the user's stockCode
            // and the given Cargo. An empty reply leaves it false, and an exception during the
            // request or parsing shows the error dialog and also returns false.
            bool flag = false;
            string pdaIp = systemInfoAdapter.ScalarQuery("ipPda");
            string url = string.Format("http://{0}/blade-data/api/cargolocation/detail?warehouseCode={1}&cargoLocation={2}", pdaIp, userInfo.stockCode, Cargo);
            try
            {
                string responseString = HttpClient.sendGet(url);
                if (!string.IsNullOrEmpty(responseString))
                {
                    CargoLocation responseEntity = Newtonsoft.Json.JsonConvert.DeserializeObject<CargoLocation>(responseString);
                    flag = responseEntity.data.Count > 0;
                }
            }
            catch (Exception ex)
            {
                Error(ex.Message);
            }
            return flag;
        }

        /// <summary>
        /// 打开Loading加载页
        /// </summary>
        public static void ShowLoading()
        {
            ShowLoading("正在执行操作，请稍候。。。");
        }
        /// <summary>
        /// 打开Loading加载页
        /// </summary>
        /// <param name="message"></param>
        public static void ShowLoading(string message)
        {
            // Sets the message on the one shared form before showing it. Application.DoEvents lets
            // the form paint before the caller goes on with blocking work on the UI thread.
            loading.Message = message;
            loading.Show();
            Application.DoEvents();
        }
        /// <summary>
        /// 隐藏Loading加载页
        /// </summary>
        public static void HideLoading()
        {
            // Hides rather than disposes, so the next ShowLoading can show the same instance
            // again.
            loading.Hide();
        }

        /// <summary>
        /// Fills a log record from the user, the request URI, the JSON parameters, the order
        /// number, the message and the flag, with LogLevel always DEBUG. The record is serialized
        /// and passed to logCallBack, whose empty body discards both the reply and any
        /// WebException.
        /// </summary>
        public static void SendLog(UserInfo user, string apiUri, string jsonParams, string OrderNo, string message, bool flag)
        {
            PdaLogEntity logEntity = new PdaLogEntity();
            logEntity.FactoryCode = user.factoryCode;
            logEntity.PdaAccount = user.account;
            logEntity.StoreLocation = user.stockLocation;

            logEntity.UserAgent = "PDA";
            logEntity.RequestUri = apiUri;
            logEntity.Params = jsonParams;
            logEntity.DeviceSerialNumber = SalesPoint.Device.Core.Sys.FullSerialNumber();
            logEntity.DeviceProductName = "Supoin";
            logEntity.LogLevel = LogLevelEnum.DEBUG;
            logEntity.OrderNo = OrderNo;
            logEntity.Message = message;
            logEntity.Flag = flag;
            //异步发送日志请求（不管结果）
            HttpClient.HttpAsyncRequest(new HttpClient.AsyncRequestCallback(logCallBack), Newtonsoft.Json.JsonConvert.SerializeObject(logEntity));
        }

        /// <summary>
        /// 发送日志请求回调方法
        /// </summary>
        /// <param name="asyncObj"></param>
        /// <param name="respStr"></param>
        /// <param name="statusCpde"></param>
        /// <param name="webEx"></param>
        private static void logCallBack(object asyncObj, string respStr, int statusCpde, System.Net.WebException webEx)
        {
        }
        /// <summary>
        /// 返回本年第一天
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public static string GetCurYearFirstDay(string year)
        {
            // int.Parse throws on non-numeric text; the result is the year followed by "0101".
            DateTime currentYearFirstDay = new DateTime((int.Parse(year)), 1, 1);//本年第一天
            return currentYearFirstDay.ToString("yyyyMMdd");
        }
        /// <summary>
        ///  返回本年最后一天
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public static string GetCurYearLastDay(string year)
        {
            DateTime firstTimeThisYear = new DateTime((int.Parse(year)), 1, 1);
            // Going one year forward and then one second back lands on the last second of the
            // given year, giving the year followed by "1231". For year 9999, AddYears goes out of
            // range and throws.
            DateTime lastTimethisYear = firstTimeThisYear.AddYears(1).AddSeconds(-1);//本年最后一天
            return lastTimethisYear.ToString("yyyyMMdd");
        }
        /// <summary>
        /// 获取当前年份
        /// </summary>
        public static string GetCurYear()
        {
            // Four digits from the local clock, in the form the two methods above accept.
            return DateTime.Now.ToString("yyyy");
        }
    }
}
