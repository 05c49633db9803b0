/*
 * Turns each row of a `DataTable` into a new `T` by copying every column whose name matches a
 * writable property of `T`; an empty table yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;


namespace dravoTra
{
    public class DtToList<T> where T : new()
    {
        public static List<T> ConvertToModel(DataTable dt)
        {
            List<T> list = new List<T>();
            Type type = typeof(T);
            string tmp = "";
            foreach (DataRow dr in dt.Rows)
            {
                // For a reference type `default(T)` is null, so a new object is created; for a
                // struct `default(T)` is already a usable value.
                T t = default(T)==null ?  new T() :  default(T);
                PropertyInfo[] propertys = t.GetType().GetProperties();
                // Setting properties through a single boxed copy lets changes to a struct persist;
                // the cast at the end unboxes that modified copy.
                object boxed = t;
                foreach (PropertyInfo pro in propertys)
                {
                    tmp = pro.Name;
                    if (dt.Columns.Contains(tmp) )
                    {
                        if (!pro.CanWrite) continue;
                        object value = dr[tmp];
                        // DBNull leaves the property at its default; other values must already be
                        // assignable to the property type, since `SetValue` does not convert them.
                        if (value != DBNull.Value)
                            pro.SetValue(boxed, value, null);
                    }

                }
                list.Add((T)boxed);
            }
            return list;
        }
    }
}
