/*
 * Copies values between DataTable rows and objects of type T by matching column names to public
 * property names through reflection. FillModel builds objects from a whole table or one row,
 * skipping columns that match no property and DBNull cells; FillDataTable writes each object's
 * properties as strings into new rows of a table the caller supplies, which must already have a
 * column for every property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace SyriLio.Utill
{
    public class ModelHandler<T> where T : new()
    {


        /// <summary>
        /// table 转 model
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<T> FillModel(DataTable dt)
        {
            // A null or empty table yields null rather than an empty list, so callers must check
            // for null before iterating.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }


            List<T> modelList = new List<T>();
            foreach (DataRow dr in dt.Rows)
            {
                //如果泛型类型中有无参数的构造函数，那么我们可以使用new()关键字进行初始化
                T model = new T();
                for (int i = 0; i < dr.Table.Columns.Count; i++)
                {

                    if (dr.Table.Columns[i].ColumnName.Equals("displayName"))
                        continue;

                    // GetProperty matches the column name exactly and case-sensitively against
                    // public properties; SetValue then assigns the raw cell object, so a cell
                    // whose type differs from the property's, such as a string for a decimal
                    // property, throws.
                    PropertyInfo pro = model.GetType().GetProperty(dr.Table.Columns[i].ColumnName);
                    if (pro != null && dr[i] != DBNull.Value)
                        pro.SetValue(model, dr[i], null);
                }
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 将 DataRow 转为model
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public T FillModel(DataRow dr)
        {
            // Unlike the table overload, this instance method does not skip a displayName column,
            // and a null row yields default(T), which is null for class types.
            if (dr == null)
            {
                return default(T);
            }


            //如果泛型类型中有无参数的构造函数，那么我们可以使用new()关键字进行初始化
            T model = new T();


            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {
                PropertyInfo propertyInfo = model.GetType().GetProperty(dr.Table.Columns[i].ColumnName);
                if (propertyInfo != null && dr[i] != DBNull.Value)
                    propertyInfo.SetValue(model, dr[i], null);
            }
            return model;
        }

        /// <summary>
        /// model 转 table
        /// </summary>
        /// <param name="modelList"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static DataTable FillDataTable(List<T> modelList, DataTable dataTable)
        {
            // An empty or null list returns null instead of the passed table, which is left
            // unchanged.
            if (modelList == null || modelList.Count == 0)
            {
                return null;
            }

            foreach (T model in modelList)
            {
                DataRow dataRow = dataTable.NewRow();
                foreach (PropertyInfo propertyInfo in typeof(T).GetProperties())
                {
                    //屏蔽displayName字段
                    if (propertyInfo.Name.Equals("displayName"))
                        continue;
                    // Null property values become empty strings and others their ToString text, so
                    // every column receiving them must accept string input.
                    string val = propertyInfo.GetValue(model, null) == null ? "" : propertyInfo.GetValue(model, null).ToString();
                    dataRow[propertyInfo.Name] = val;
                }
                dataTable.Rows.Add(dataRow);
            }
            return dataTable;
        }



        /// <summary>
        /// 基于泛型的属性创建表
        /// </summary>
        private static DataTable CreateData(T model)
        {
            DataTable dataTable = new DataTable(typeof(T).Name);
            foreach (PropertyInfo propertyInfo in typeof(T).GetProperties())
            {
                dataTable.Columns.Add(new DataColumn(propertyInfo.Name, propertyInfo.PropertyType));
            }
            return dataTable;
        }
    }
}
