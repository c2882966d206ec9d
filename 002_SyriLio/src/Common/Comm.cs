/*
 * Static helpers that let the handheld client post warehouse operations to two HTTP hosts read
 * from the SystemInfo table: the "ipSap" host for the RESTAdapter endpoints (put-away, pick-out,
 * stock queries, inventory count, valuation class) and the "ipPda" host for material units, cost
 * centres, update info and trustee data. The posting methods share one path: build a request
 * entity with a ControlInfo, serialise it once to JSON, POST it, read the reply's MSGTYPE ("E"
 * fails, "S" succeeds), then send a PdaLogEntity asynchronously through HttpAsyncRequest with
 * logCallBack. Shared state is the static table adapter plus the caller's line and UserInfo
 * objects, which some methods change in place. CheckInventoryBalance is built on ImStockQuery and
 * GetAdditional, and the user's factory and location fields set by changeUserStockLocationInfo
 * feed later submissions and logs.
 */
using SyriLio.DataSet.SystemInfoTableAdapters;
using SyriLio.Entity;
using SyriLio.Entity.Base;
using SyriLio.Entity.Request;
using SyriLio.Entity.Response;
using SyriLio.ModelView;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace SyriLio.Common
{
    /// <summary>
    /// 公用方法封装
    /// </summary>
    public class Comm
    {
        /// <summary>
        /// 系统配置数据访问
        /// </summary>
        private static SystemInfoTableAdapter systemInfoAdapter = new SystemInfoTableAdapter();
        /// <summary>
        /// 按键代码
        /// </summary>
        public static int[] keys = { (int)Keys.F20, (int)Keys.F21 };


        /// <summary>
        /// 上架确定
        /// </summary>
        /// <param name="line"></param>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public static ProcessResult OneTheShelfSubmit(StockInLine line, UserInfo userInfo)
        {
            // Starts true and turns false only when the reply's MSGTYPE is "E"; the value is
            // copied into the log entry's Flag.
            bool isFlag = true;//上架是否成功
            // Stays null unless the reply is "S", so callers get null for an empty reply, an "E"
            // reply, an unrecognised MSGTYPE or a parse failure.
            ProcessResult result = null;

            string ip = systemInfoAdapter.ScalarQuery("ipSap");
            string url = string.Format("http://{0}/RESTAdapter/PDA/On_The_Shelf", ip);
            StockInRequestEntity rEntity = new StockInRequestEntity();
            // The ControlInfo key is document number + item + day/hour/minute/second + account,
            // e.g. MBLNR "A1", ZEILE "0001", the 5th at 14:30:22, account "u1" gives
            // "A1000105143022u1"; two submissions of the same line by the same user within one
            // second build the same key.
            ControlInfo cInfo = CommonHandles.getControlInfo(line.MBLNR + line.ZEILE + DateTime.Now.ToString("ddHHmmss") + userInfo.account);
            StockInRequestItem item = new StockInRequestItem();
            // Warehouse and plant come from the logged-in user rather than the line, so they
            // reflect whatever location was last applied by changeUserStockLocationInfo.
            item.LGNUM = userInfo.stockCode;//仓库编码
            item.WERKS = userInfo.factoryCode;//工厂编码
            item.BWLVS = line.BWLVS;//移动类型
            item.MBLNR = line.MBLNR;//物料凭证号
            item.ZEILE = line.ZEILE;//明细项
            item.MATNR = line.MATNR;//物料编码
            item.MAKTX = line.MAKTX;//物料描述
            item.CHARG = line.CHARG;//批号
            item.MEINS = line.MEINS;//单位(基本计量单位)
            // The request's OFMEA carries this put-away quantity (line.Num), while line.OFMEA is
            // the line's open quantity and is reduced only after an "S" reply.
            item.OFMEA = line.Num;//本次上架数量
            item.TBNUM = line.TBNUM;
            item.TBPOS = line.TBPOS;
            item.NLPLA = line.CargoLocation;//储位
            item.ZZLICHA_MAIN = line.ZZLICHA_MAIN;
            item.ZZMENGE_MAIN = line.ZZMENGE_MAIN;//批次明细数量(主包装)
            item.ZZLICHA_AUXILIARY = line.ZZLICHA_AUXILIARY;//辅助包装箱号
            item.ZZMENGE_AUXILIARY = line.ZZMENGE_AUXILIARY;//辅助包装批次明细数量
            item.ZZPACKAGING = line.ZZPACKAGING;//包装方式
            item.ZOPERC = userInfo.account;
            item.ZOPERN = userInfo.userName;
            item.ZOPERT = DateTime.Now;

            rEntity.ITEM = item;
            rEntity.ControlInfo = cInfo;
            // Serialised once and reused as both the request body and the log Params, so the log
            // records exactly what was sent.
            string jsonParams = JsonConvert.SerializeObject(rEntity);//报文参数
            // The reply body comes back as a string; null or empty means no usable reply and skips
            // parsing entirely.
            string res = HttpClient.sendPostWithJson(url, jsonParams);

            // The log entry's common fields are filled before parsing so every outcome shares
            // them; Message, OrderNo and Flag are added later depending on the reply.
            PdaLogEntity ple = new PdaLogEntity();
            ple.FactoryCode = userInfo.factoryCode;
            ple.PdaAccount = userInfo.account;
            ple.StoreLocation = userInfo.stockLocation;
            ple.UserAgent = "PDA";
            ple.RequestUri = url;
            ple.Params = jsonParams;
            // The device's host name is recorded as its serial number.
            ple.DeviceSerialNumber = Dns.GetHostName();
            ple.LogLevel = LogLevelEnum.DEBUG;

            if (!String.IsNullOrEmpty(res))
            {
                try
                {
                    // If the reply lacks the nested response object, the member access throws and
                    // is handled by the catch below.
                    var stockInRespnoseEntity = JsonConvert.DeserializeObject<StockInRespnoseEntity>(res);
                    ple.Message = stockInRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTXT;
                    // MSGTYPE is compared case-sensitively with "E" and "S"; any other value
                    // leaves result null and isFlag true.
                    if (stockInRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("E"))
                    {
                        CommonHandles.Warn(stockInRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTXT);
                        isFlag = false;
                    }
                    else if (stockInRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("S"))
                    {
                        // Order matters: NotOnShelves is taken from OFMEA before OFMEA is reduced.
                        // With OFMEA 10, Num 4, OnShelves 2 the line ends with NotOnShelves 6,
                        // OnShelves 6, OFMEA 6 and status Commit.
                        line.NotOnShelves = decimal.Subtract(line.OFMEA, line.Num);
                        line.OnShelves = decimal.Add(line.Num, line.OnShelves);
                        line.OFMEA -= line.Num;
                        // An exact zero marks the line Delete (e.g. OFMEA 10, Num 10); any other
                        // remainder, including a negative one, marks it Commit.
                        if (line.OFMEA == 0)
                        {
                            line.Status = RowStatus.Delete;
                        }
                        else
                        {
                            line.Status = RowStatus.Commit;
                        }
                        result = new ProcessResult();
                        // The result echoes request fields plus the reply's TANUM and text;
                        // success is always true here because this branch is only reached on "S".
                        result.MBLNR = rEntity.ITEM.MBLNR;
                        result.TANUM = stockInRespnoseEntity.MT_Common_SAP_2_PDA_Response.TANUM;
                        result.MSGTXT = stockInRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTXT;
                        result.success = stockInRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("S");
                        result.pdaOrderNo = string.Empty;
                        result.moveType = rEntity.ITEM.BWLVS;
                        string MJAHR = stockInRespnoseEntity.MT_Common_SAP_2_PDA_Response.MJAHR;
                        // An empty MJAHR in the reply falls back to CommonHandles.GetCurYear().
                        result.materialVoucherYear = string.IsNullOrEmpty(MJAHR) ? CommonHandles.GetCurYear() : MJAHR;
                        result.jsonParams = jsonParams;
                        ple.OrderNo = stockInRespnoseEntity.MT_Common_SAP_2_PDA_Response.TANUM;
                    }
                }
                catch (Exception ex)
                {
                    // Returning here skips the asynchronous log, so a reply that cannot be parsed
                    // leaves no log entry; result is returned as it stood when the exception
                    // occurred.
                    CommonHandles.Error("数据反序列化错误，请检查接口返回信息是否正确\n" + ex.Message);
                    return result;
                }
            }
            // Flag is true for "S", unrecognised MSGTYPE values and empty replies, false only for
            // "E".
            ple.Flag = isFlag;

            // The log is sent fire-and-forget; logCallBack has an empty body, so the log's outcome
            // never affects the returned result.
            HttpClient.HttpAsyncRequest(new HttpClient.AsyncRequestCallback(logCallBack), JsonConvert.SerializeObject(ple));
            return result;
        }
        /// <summary>
        /// 异步回调函数
        /// </summary>
        /// <param name="asyncObj">key是调用异步请求传入的state，value是请求的URI</param>
        /// <param name="respStr">响应正文</param>
        /// <param name="statusCpde">响应Http状态码</param>
        /// <param name="webEx">异步异常，如果请求成功，这个为null值</param>
        private static void logCallBack(object asyncObj, string respStr, int statusCpde, WebException webEx)
        {
        }

        /// <summary>
        /// 下架出库
        /// </summary>
        /// <param name="line"></param>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public static bool OffTheShelfOutSubmit(StockOutLine line, UserInfo userInfo)
        {
            // Returned as the method's result: false on an empty reply, an "E" reply or a parse
            // failure, true on "S" and on any other MSGTYPE.
            bool isFlag = true;//下架出库是否成功

            string ip = systemInfoAdapter.ScalarQuery("ipSap");
            string url = string.Format("http://{0}/RESTAdapter/PDA/Off_The_Shelf", ip);
            StockOutRequestEntity rEntity = new StockOutRequestEntity();
            // Same key scheme as put-away but built from transfer order number and item: TANUM +
            // TAPOS + ddHHmmss + account.
            ControlInfo cInfo = CommonHandles.getControlInfo(line.TANUM + line.TAPOS + DateTime.Now.ToString("ddHHmmss") + userInfo.account);
            rEntity.ControlInfo = cInfo;
            StockOutRequestHead head = new StockOutRequestHead();
            // Warehouse number and plant come from the line itself here, not from the user's
            // current location.
            head.LGNUM = line.LGNUM;
            head.TANUM = line.TANUM;
            rEntity.HEAD = head;

            StockOutRequestItem item = new StockOutRequestItem();
            item.TAPOS = line.TAPOS;
            item.MATNR = line.MATNR;//物料编码
            item.MAKTX = line.MAKTX;//物料描述
            item.WERKS = line.WERKS;//出库工厂
            item.CHARG = line.CHARG;
            item.MEINS = line.MEINS;//单位(基本计量单位)
            // Quantities are sent as text produced by Convert.ToString/ToString on the line values
            // rather than as JSON numbers.
            item.VSOLM = Convert.ToString(line.Num);//本次下架出库的数量
            item.ALTME = line.ALTME;//替代单位
            item.VSOLA = line.VSOLA.ToString();//替代数量
            item.VLTYP = line.VLTYP;
            item.VLPLA = line.VLPLA;
            item.ZOPERC = userInfo.account;//执行人工号
            item.ZOPERN = userInfo.userName;
            item.ZOPERT = DateTime.Now;
            // The flag and packaging fields are always sent as empty strings from this method.
            item.ZHXFLAG = string.Empty;
            item.MAINBATCH = string.Empty;//主包装箱号
            item.MENGE1 = string.Empty;//主包装出库件数
            item.OPTBATCH = string.Empty;//辅助包装箱号
            item.MENGE1 = string.Empty;//辅助包装出库批次量
            item.MENGE2 = string.Empty;//辅助包装出库件数

            // Builds the same all-empty Additional block that GetAdditional returns.
            Additional additional = new Additional();
            additional.ADDIT1 = string.Empty;
            additional.ADDIT2 = string.Empty;
            additional.ADDIT3 = string.Empty;
            additional.ADDIT4 = string.Empty;
            additional.ADDIT5 = string.Empty;
            item.ADDITIONAL = additional;
            rEntity.ITEM = item;

            string jsonParams = JsonConvert.SerializeObject(rEntity);//报文参数

            string res = HttpClient.sendPostWithJson(url, jsonParams);

            PdaLogEntity ple = new PdaLogEntity();
            ple.FactoryCode = userInfo.factoryCode;
            ple.PdaAccount = userInfo.account;
            ple.StoreLocation = userInfo.stockLocation;
            ple.UserAgent = "PDA";
            ple.RequestUri = url;
            ple.Params = jsonParams;
            ple.DeviceSerialNumber = Dns.GetHostName();
            ple.LogLevel = LogLevelEnum.DEBUG;

            if (!String.IsNullOrEmpty(res))
            {
                try
                {
                    // Unlike put-away, this method never copies the reply text into the log
                    // entry's Message.
                    var stockOutRespnoseEntity = JsonConvert.DeserializeObject<StockOutRespnoseEntity>(res);
                    if (stockOutRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("E"))
                    {
                        // MessageBox.Show is modal, so the log request below is not sent until the
                        // operator closes the dialog.
                        MessageBox.Show(stockOutRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTXT, "警告",
                          MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        isFlag = false;
                    }
                    else if (stockOutRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("S"))
                    {
                        // Only the status changes; the line's quantities are left untouched on
                        // success.
                        line.Status = RowStatus.Commit;
                        var message = string.Format("{0}", stockOutRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTXT);
                        ple.OrderNo = stockOutRespnoseEntity.MT_Common_SAP_2_PDA_Response.TANUM;
                        MessageBox.Show(message, "提示");
                    }
                }
                catch (Exception ex)
                {
                    CommonHandles.Error("数据反序列化错误，请检查接口返回信息是否正确\n" + ex.Message);
                    // Returns without sending the log, so parse failures are not logged.
                    return false;
                }
            }
            else
            {
                // An empty reply counts as a failure and is logged with Flag false.
                isFlag = false;
            }
            ple.Flag = isFlag;
            
            HttpClient.HttpAsyncRequest(new HttpClient.AsyncRequestCallback(logCallBack), JsonConvert.SerializeObject(ple));
            return isFlag;
        }

        /// <summary>
        /// 打印
        /// </summary>
        public static bool Print(List<string> data, UserInfo userInfo)
        {
            return true;
        }

        /// <summary>
        /// 库存查询
        /// </summary>
        /// <param name="request">查询请求</param>
        /// <param name="QualityType">本地配置的质量等级</param>
        /// <param name="CargoLocationPattern">仓位表达式</param>
        /// <returns></returns>
        public static List<StockQueryRespnoseItem> StockQuery(StockQueryRequestEntity request, List<string> QualityType, string CargoLocationPattern)
        {
            // A null request returns null before the loading indicator is shown.
            if (null == request) return null;

            // The indicator is hidden right after the POST so it is gone before any warning
            // dialog; the finally block below hides it again on the parse path.
            CommonHandles.ShowLoading("正在查询……");
            var ip = systemInfoAdapter.ScalarQuery("ipSap");
            var url = string.Format("http://{0}/RESTAdapter/PDA/Stock_Query", ip);

            var jsonParams = JsonConvert.SerializeObject(request);//报文参数
            var res = HttpClient.sendPostWithJson(url, jsonParams);
            CommonHandles.HideLoading();
            if (!string.IsNullOrEmpty(res))
            {
                try
                {

                    var stockQueryEntity = JsonConvert.DeserializeObject<StockQueryRespnoseEntity>(res);
                    // The status sits one level deeper here, under MT_PDA_Stock_Query_Resp.RETURN.
                    if (stockQueryEntity.MT_PDA_Stock_Query_Resp.RETURN.MSGTYPE.Equals("E"))
                    {
                        CommonHandles.Warn(stockQueryEntity.MT_PDA_Stock_Query_Resp.RETURN.MSGTXT);
                        return null;
                    }
                    else if (stockQueryEntity.MT_PDA_Stock_Query_Resp.RETURN.MSGTYPE.Equals("S"))
                    {
                        // A null ITEM list returns null, but an empty list, or one emptied by the
                        // filters below, is returned as an empty list, so callers must handle
                        // both.
                        if (null == stockQueryEntity.MT_PDA_Stock_Query_Resp.ITEM)
                        {
                            return null;
                        }
                        else
                        {
                            // 原子化产品，可用库存以及仓位需要根据本地配置的质量等级以及仓位表达式, 以本地配置为主
                            if (null != QualityType && QualityType.Count > 0 && !string.IsNullOrEmpty(CargoLocationPattern))
                            {
                                // Keeps only rows whose BESTQ is configured and whose LGTYP does
                                // not match the pattern; with QualityType {"2"} and pattern "^9",
                                // a row BESTQ "2"/LGTYP "100" stays, BESTQ "2"/LGTYP "901" goes,
                                // and BESTQ "3" goes. A malformed pattern or null LGTYP makes
                                // Regex throw, which the catch turns into an error dialog and
                                // null.
                                stockQueryEntity.MT_PDA_Stock_Query_Resp.ITEM.RemoveAll(x => !QualityType.Contains(x.BESTQ) || System.Text.RegularExpressions.Regex.IsMatch(x.LGTYP, CargoLocationPattern));

                            } // 正常物料，可用库存以本地配置的质量等级为主
                            else if (null != QualityType && QualityType.Count > 0)
                            {
                                // Only the quality filter applies when the pattern is empty; a
                                // pattern given without any QualityType entries filters nothing.
                                stockQueryEntity.MT_PDA_Stock_Query_Resp.ITEM.RemoveAll(x => !QualityType.Contains(x.BESTQ));
                            }

                            // RemoveAll edits the deserialised list in place and that same list is
                            // returned.
                            return stockQueryEntity.MT_PDA_Stock_Query_Resp.ITEM;
                        }
                    }
                }
                catch (Exception ex)
                {
                    CommonHandles.Error("数据反序列化错误，请检查接口返回信息是否正确\n" + ex.Message);
                    return null;
                }
                finally
                {
                    CommonHandles.HideLoading();
                }
            }
            // Also reached when MSGTYPE is neither "E" nor "S".
            return null;
        }
        /// <summary>
        /// 库存查询
        /// </summary>
        /// <param name="request">查询请求</param>
        /// <returns></returns>
        public static List<ImStockQueryItem> ImStockQuery(ImStockQueryRequest request)
        {
            // Same flow as StockQuery against the BSTOCK_Query endpoint, but the returned items
            // are never filtered.
            if (null == request) return null;

            CommonHandles.ShowLoading("正在查询……");
            var ip = systemInfoAdapter.ScalarQuery("ipSap");
            var url = string.Format("http://{0}/RESTAdapter/PDA/BSTOCK_Query", ip);

            var jsonParams = JsonConvert.SerializeObject(request);//报文参数
            var res = HttpClient.sendPostWithJson(url, jsonParams);
            CommonHandles.HideLoading();
            if (!string.IsNullOrEmpty(res))
            {
                try
                {

                    var imstockQueryEntity = JsonConvert.DeserializeObject<ImStockQueryResponseResult>(res);
                    // The status sits under MT_PDA_BSTOCK_Query_Resp.RETURN for this endpoint.
                    if (imstockQueryEntity.MT_PDA_BSTOCK_Query_Resp.RETURN.MSGTYPE.Equals("E"))
                    {
                        CommonHandles.Warn(imstockQueryEntity.MT_PDA_BSTOCK_Query_Resp.RETURN.MSGTXT);
                        return null;
                    }
                    else if (imstockQueryEntity.MT_PDA_BSTOCK_Query_Resp.RETURN.MSGTYPE.Equals("S"))
                    {
                        // A null ITEM list returns null; an empty list is passed through
                        // unchanged.
                        if (null == imstockQueryEntity.MT_PDA_BSTOCK_Query_Resp.ITEM)
                        {
                            return null;
                        }
                        else
                        {
                            return imstockQueryEntity.MT_PDA_BSTOCK_Query_Resp.ITEM;
                        }
                    }
                }
                catch (Exception ex)
                {
                    CommonHandles.Error("数据反序列化错误，请检查接口返回信息是否正确\n" + ex.Message);
                    return null;
                }
                finally
                {
                    CommonHandles.HideLoading();
                }
            }
            // Reached on an empty reply or a MSGTYPE other than "E" and "S".
            return null;
        }
        /// <summary>
        /// 盘点提交
        /// </summary>
        /// <param name="bindingSource">盘点记录</param>
        /// <param name="userInfo">登录用户信息</param>
        /// <returns></returns>
        public static bool Inventory(BindingSource bindingSource, UserInfo userInfo)
        {
            // Becomes false on an "E" reply, a parse failure or an empty reply, and is both logged
            // and returned.
            bool isFlag = true;
            if (bindingSource.Count == 0)
            {
                CommonHandles.Warn("盘点无数据，请维护。");
                return false;
            }
            else
            {
                // Any row still in status Nothing blocks the whole submission; the Cast throws if
                // the list holds anything other than InventoryModelView.
                if ((bindingSource.List.Cast<InventoryModelView>().Where(x => x.Status == RowStatus.Nothing).ToList()).Count > 0)
                {
                    CommonHandles.Warn("请先录入盘点数据");
                    return false;
                }

                // The loading indicator is hidden again only after the POST returns.
                CommonHandles.ShowLoading();
                var ip = systemInfoAdapter.ScalarQuery("ipSap");
                var url = string.Format("http://{0}/RESTAdapter/PDA/Stock_Checking_Input", ip);

                // This endpoint's ControlInfo is built with a null key, unlike the shelf
                // submissions.
                ControlInfo cInfo = CommonHandles.getControlInfo(null);
                InventoryRequestEntity rEntity = new InventoryRequestEntity();
                rEntity.ControlInfo = cInfo;


                List<InventoryRequestItem> itemList = new List<InventoryRequestItem>();

                // Requires DataSource to be a List<InventoryModelView>; with another type the "as"
                // cast yields null and the foreach throws.
                foreach (InventoryModelView data in bindingSource.DataSource as List<InventoryModelView>)
                {
                    InventoryRequestItem item = new InventoryRequestItem();
                    item.ADDFLAG = data.ADDFLAG;
                    item.CHARG = data.CHARG;
                    item.IVNUM = data.IVNUM;
                    item.IVPOS = data.IVPOS;
                    item.LGNUM = data.LGNUM;
                    item.MAKTX = data.MAKTX;
                    item.MATNR = data.MATNR;
                    item.MEINS = data.MEINS;
                    item.MENGA = data.MENGA;
                    item.WERKS = data.WERKS;

                    //库位
                    item.LGPLA = data.LGPLA;
                    // The storage location comes from the user's current selection, while
                    // warehouse, bin and plant come from each row.
                    item.LGORT = userInfo.stockLocation;
                    item.BESTQ = data.BESTQ;
                    item.ZOPERC = userInfo.account;
                    item.ZOPERN = userInfo.userName;
                    // DateTime.Now is read per row, so rows in one batch can carry slightly
                    // different timestamps.
                    item.ZOPERT = DateTime.Now;

                    Additional additional = new Additional();
                    additional.ADDIT1 = string.Empty;
                    additional.ADDIT2 = string.Empty;
                    additional.ADDIT3 = string.Empty;
                    additional.ADDIT4 = string.Empty;
                    additional.ADDIT5 = string.Empty;
                    item.ADDITIONAL = additional;
                    itemList.Add(item);
                }
                // All rows go in one request, and the single reply decides success for the whole
                // batch.
                rEntity.ITEM = itemList;

                string jsonParams = JsonConvert.SerializeObject(rEntity);//报文参数
                string res = HttpClient.sendPostWithJson(url, jsonParams);

                PdaLogEntity ple = new PdaLogEntity();
                ple.FactoryCode = userInfo.factoryCode;
                ple.PdaAccount = userInfo.account;
                ple.StoreLocation = userInfo.stockLocation;
                ple.UserAgent = "PDA";
                ple.RequestUri = url;
                ple.Params = jsonParams;
                ple.DeviceSerialNumber = Dns.GetHostName();
                ple.LogLevel = LogLevelEnum.DEBUG;
                // Hidden before parsing so the result dialogs below appear without the indicator.
                CommonHandles.HideLoading();
                if (!String.IsNullOrEmpty(res))
                {
                    try
                    {
                        var inventoryRespnoseEntity = JsonConvert.DeserializeObject<InventoryRespnoseEntity>(res);
                        if (inventoryRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("E"))
                        {
                            MessageBox.Show(inventoryRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTXT, "警告",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            isFlag = false;
                        }
                        else if (inventoryRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTYPE.Equals("S"))
                        {
                            ple.OrderNo = inventoryRespnoseEntity.MT_Common_SAP_2_PDA_Response.TANUM;
                            MessageBox.Show(inventoryRespnoseEntity.MT_Common_SAP_2_PDA_Response.MSGTXT, "提示");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unlike the shelf methods, a parse failure here still falls through and
                        // sends the log with Flag false.
                        CommonHandles.Error("数据反序列化错误，请检查接口返回信息是否正确\n" + ex.Message);
                        isFlag = false;
                    }
                }
                else
                {
                    // An empty reply is the one case logged at ERROR level with a message.
                    MessageBox.Show("未能从SAP接收到数据，请检查。", "提示");
                    ple.Message = "未能从SAP获取反馈数据";
                    ple.LogLevel = LogLevelEnum.ERROR;
                    isFlag = false;
                }
                ple.Flag = isFlag;
                HttpClient.HttpAsyncRequest(new HttpClient.AsyncRequestCallback(logCallBack), JsonConvert.SerializeObject(ple));
                // The same value written to the log is returned.
                return isFlag;
            }
        }

        /// <summary>
        /// 获取物料允许操作的单位
        /// </summary>
        /// <param name="matnr"></param>
        /// <returns></returns>
        public static List<MaterialUnitEntity> GetMaterialUnits(string matnr)
        {
            // Starts empty and is replaced only by a non-empty unit table, so the method never
            // returns null.
            List<MaterialUnitEntity> materials = new List<MaterialUnitEntity>();

            string ip = systemInfoAdapter.ScalarQuery("ipPda");
            string url = string.Format("http://{0}/blade-data/api/material/detail?matnr={1}", ip, matnr);

            try
            {
                string response = HttpClient.sendGet(url);
                if (!string.IsNullOrEmpty(response))
                {
                    MaterialRespnoseEntity respnoseEntity = JsonConvert.DeserializeObject<MaterialRespnoseEntity>(response);
                    // Only the first data entry's Unit_TAB is used; a null data list throws and
                    // ends in the catch with the empty list returned.
                    if (respnoseEntity.data.Count > 0)
                    {
                        if (respnoseEntity.data[0].Unit_TAB.Count > 0)
                        {
                            materials = respnoseEntity.data[0].Unit_TAB;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHandles.Error(ex.Message);
            }

            return materials;
        }

        /// <summary>
        /// 查询物料评估类
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="materialCode"></param>
        /// <returns></returns>
        public static Dictionary<string, string> QueryAssessmentCategories(string factory, string materialCode)
        {
            // A fresh dictionary per call, so the two Add calls below cannot hit a duplicate key;
            // this method has no catch, so request or parse exceptions reach the caller.
            Dictionary<string, string> result = new Dictionary<string, string>();

            string ip = systemInfoAdapter.ScalarQuery("ipSap");
            string url = string.Format("http://{0}/RESTAdapter/PDA/Bklas_Query", ip);

            AssessmentCategoriesRequestEntity rEntity = new AssessmentCategoriesRequestEntity();
            rEntity.ControlInfo = CommonHandles.getControlInfo(null);

            AssessmentCategoriesRequestInfo rInfo = new AssessmentCategoriesRequestInfo();
            rInfo.BWKEY = factory;
            rInfo.MATNR = materialCode;
            rEntity.ZNODE1 = rInfo;
            string jsonParams = JsonConvert.SerializeObject(rEntity);//报文参数
            string response = HttpClient.sendPostWithJson(url, jsonParams);
            if (!string.IsNullOrEmpty(response))
            {

                AssessmentCategoriesRespnoseEntity respnoseEntity = JsonConvert.DeserializeObject<AssessmentCategoriesRespnoseEntity>(response);
                // Only the first RETURN entry is read; an empty RETURN list leaves the dictionary
                // empty.
                if (respnoseEntity.MT_PDA_Bklas_Query_RESP.RETURN.Count > 0)
                {
                    AssessmentCategoriesInfo resInfo = respnoseEntity.MT_PDA_Bklas_Query_RESP.RETURN.First();
                    result.Add("KOSTL", resInfo.KOSTL);
                    result.Add("LVORM", resInfo.LVORM);
                }
            }
            // The prompt depends on the key existing, not its value: a reply whose KOSTL is null
            // still adds the key and skips the retry.
            if (!result.ContainsKey("KOSTL"))
            {
                DialogResult dr = MessageBox.Show("评估类获取失败，是否重试？", "警告",
                                MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Retry)
                {
                    // Each Retry makes a new nested call and returns its result, discarding this
                    // empty dictionary; Cancel returns the empty dictionary.
                    return QueryAssessmentCategories(factory, materialCode);
                }
            }
            return result;
        }

        /// <summary>
        /// 查询PDA成本中心对照表
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="deptCode"></param>
        /// <param name="bwart"></param>
        /// <param name="bklas"></param>
        /// <returns></returns>
        public static CostCenterInfo QueryCostCenter(string companyCode, string deptCode, string bwart, string bklas)
        {
            // Returns data only when success is true, data is present and KOSTL is non-empty; an
            // unsuccessful or empty reply returns null without any prompt.
            string ip = systemInfoAdapter.ScalarQuery("ipPda");
            string url = string.Format("http://{0}/blade-data/api/costcenter/query?deptCode={1}&factoryCode={2}&bwart={3}&bklas={4}", ip, deptCode, companyCode, bwart, bklas);

            try
            {
                string response = HttpClient.sendGet(url);
                if (!string.IsNullOrEmpty(response))
                {
                    CostCenterRespnose respnoseEntity = JsonConvert.DeserializeObject<CostCenterRespnose>(response);
                    if (respnoseEntity.success && respnoseEntity.data != null)
                    {
                        if (!string.IsNullOrEmpty(respnoseEntity.data.KOSTL))
                        {
                            return respnoseEntity.data;
                        }
                        else
                        {
                            // The retry prompt appears only for a successful reply whose KOSTL is
                            // empty.
                            DialogResult dr = MessageBox.Show("成本中心获取失败，是否重试？", "警告",
                                MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                            if (dr == DialogResult.Retry)
                            {
                                // The nested call's result is returned directly, so repeated Retry
                                // presses nest calls until one succeeds or the operator cancels.
                                return QueryCostCenter(companyCode, deptCode, bwart, bklas);
                            }
                            else
                            {
                                return null;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are shown and the method falls through to return null.
                CommonHandles.Error(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// PDA 更新方法
        /// </summary>
        public static void Update()
        {
            // The running assembly's version is the baseline for the update check.
            Version version = Assembly.GetExecutingAssembly().GetName().Version;//包含major，minor，build，revision属性

            string ip = systemInfoAdapter.ScalarQuery("ipPda");
            // The device parameter is a fixed string and version=latest asks for the newest
            // release.
            string url = string.Format("http://{0}/blade-data/api/update/info?device={1}&version=latest", ip, "NewLand");

            try
            {
                string response = HttpClient.sendGet(url);
                if (!string.IsNullOrEmpty(response))
                {
                    UpdateRespnoseEntity respnoseEntity = JsonConvert.DeserializeObject<UpdateRespnoseEntity>(response);
                    // A null data object or an unparsable versionNumber throws, and the catch only
                    // shows the error.
                    if (respnoseEntity.success && !string.IsNullOrEmpty(respnoseEntity.data.versionNumber))
                    {
                        // Version compares numerically part by part, so "1.2.10" is newer than
                        // "1.2.9".
                        Version newVersion = new Version(respnoseEntity.data.versionNumber);
                        if (newVersion > version)
                        {
                            DialogResult dr = CommonHandles.Ask(string.Format("发现新版本 [{0}]，是否立即更新？", respnoseEntity.data.versionNumber));
                            if (dr == DialogResult.Yes)
                            {
                                Process myProcess = new Process();
                                // Update.exe must sit beside the running assembly; the download
                                // URL from the reply is passed as its only argument.
                                myProcess.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Update.exe");
                                myProcess.StartInfo.Arguments = respnoseEntity.data.updateUrl;
                                myProcess.Start();

                                // The current process is killed right after the updater starts, so
                                // no code after this call, and no cleanup in callers, runs.
                                Process.GetCurrentProcess().Kill();
                            }

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                CommonHandles.Error(ex.Message);
            }
        }

        public static Additional GetAdditional()
        {
            // Returns a new instance each call, so callers can change it without affecting others.
            return new Additional()
            {
                ADDIT1 = string.Empty,
                ADDIT2 = string.Empty,
                ADDIT3 = string.Empty,
                ADDIT4 = string.Empty,
                ADDIT5 = string.Empty
            };
        }

        /// <summary>
        /// 检查库存余额是否低于安全库存
        /// </summary>
        /// <param name="outQuanntity">出库数量</param>
        /// <returns></returns>
        public static Dictionary<string, string> CheckInventoryBalance(UserInfo userInfo, string materialCode, string stockLocationCode, decimal outQuanntity)
        {
            // Defaults to flag "N" with empty text; flag becomes "Y" with a prompt text only when
            // the outgoing quantity would leave stock below the minimum.
            var res = new Dictionary<string, string>() { { "flag", "N" }, { "str", "" } };

            // Every HEAD field is assigned before the query, with the material and location from
            // the arguments and the rest set empty.
            ImStockQueryRequest request = ImStockQueryRequest.Instance;
            request.HEAD.WERKS = userInfo.factoryCode;
            request.HEAD.PDAUSER = userInfo.account;
            request.HEAD.LGORT = stockLocationCode;
            request.HEAD.MATNR = materialCode;
            request.HEAD.CHARG = string.Empty;
            request.HEAD.ZZCOMMONNAME = string.Empty;
            request.HEAD.ZZDRUGSPEC = string.Empty;
            request.HEAD.SOBKZ = string.Empty;
            request.HEAD.KUNNR = string.Empty;
            request.HEAD.ADDITIONAL = Comm.GetAdditional();
            // ImStockQuery shows its own loading and warnings; a null or empty result means no
            // warning ("N").
            var items = ImStockQuery(request);
            if (items == null || items.Count < 1)
            {
                return res;
            }
            else
            {
                // The first item supplies the minimum (EISLO), EISBE and the unit text, while the
                // total sums every returned item.
                var currentStock = items.First(); // 当前物料库存
                // Five quantity columns are added per item; e.g. two items with CLABS 30 and 20
                // and the others 0 give 50.
                var totalQty = items.Sum(r => Convert.ToDecimal(r.CLABS) + Convert.ToDecimal(r.CEINM) + Convert.ToDecimal(r.CSPEM) + Convert.ToDecimal(r.CRETM) + Convert.ToDecimal(r.CUMLM)); // 当前库存总量
                // Continuing the example, 45 going out leaves 5; with EISLO 10 the gap is 10 - 5 =
                // 5 and the flag becomes "Y".
                var remainStock = totalQty - outQuanntity; // 出库后剩余库存
                var eislo = Convert.ToDecimal(currentStock.EISLO);
                var gap = eislo - remainStock;
                var sb = new System.Text.StringBuilder();
                // The prompt text is always built but is only returned when the check below
                // triggers.
                sb.Append("库存总量：").Append(totalQty.ToString("n")).Append("\n");
                sb.Append("安全库存：").Append(eislo.ToString("n")).Append(" - ").Append(currentStock.EISBE).Append("\n");
                sb.Append("当前现存量已低于最小安全").Append(gap.ToString("n")).Append(currentStock.MEINSTXT);
                sb.Append("\n").Append("是否继续？");
                // A zero or negative minimum never warns, and a remainder exactly equal to the
                // minimum does not warn.
                if (remainStock < eislo && eislo > 0)
                {
                    res["flag"] = "Y";
                    res["str"] = sb.ToString();
                }

                return res;
            }
        }

        /// <summary>
        /// 获取受托方数据
        /// </summary>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public static List<PrincipalTrusteeEntity> GetTrusteeData(UserInfo userInfo)
        {
            // Returns null on an empty reply, an unsuccessful reply, an empty list or any
            // exception; a null data list throws and ends in the catch.
            string ip = systemInfoAdapter.ScalarQuery("ipPda");
            string url = string.Format("http://{0}/blade-data/api/principaltrustee/getprincipaltrusteies?commissionFactoryCode={1}&storageLocationCode={2}", ip, userInfo.factoryCode, userInfo.stockLocation);

            try
            {
                string response = HttpClient.sendGet(url);
                if (!string.IsNullOrEmpty(response))
                {
                    var respnoseEntity = JsonConvert.DeserializeObject<PDAResponseMessage<List<PrincipalTrusteeEntity>>>(response);
                    if (respnoseEntity.success && respnoseEntity.data.Count > 0)
                    {
                        return respnoseEntity.data;
                    }
                    else
                        return null;
                }
                else
                    return null;

            }
            catch (Exception ex)
            {
                CommonHandles.Error(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 切换选择仓库信息
        /// </summary>
        /// <param name="user">全局用户信息</param>
        /// <param name="stockLocation">用户选择的仓库</param>
        public static void changeUserStockLocationInfo(UserInfo user, StockLocationEntity stockLocation)
        {
            // Either argument null leaves the user unchanged.
            if (null == user || null == stockLocation)
            {
                return;
            }

            // All four fields are replaced together; later submissions read them, e.g. put-away's
            // warehouse and plant, inventory's storage location and every log's factory and
            // location.
            user.stockLocation = stockLocation.stockLocationCode;
            user.factoryCode = stockLocation.factoryCode;
            user.stockCode = stockLocation.storeCode;
            user.storageType = stockLocation.storageType;
        }


    }
}
