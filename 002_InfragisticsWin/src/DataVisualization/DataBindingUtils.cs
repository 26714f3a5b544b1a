using Infragistics.Win.DataVisualization;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Helpers for WinForms data binding: reading item properties, resolving currency managers, and
    /// comparing list items.
    /// </summary>
    internal class DataBindingUtils
    {
        private static Dictionary<System.Type, object> sampleData = null;
        public static PropertyDescriptorCollection GetItemProperties(BindingManagerBase bm)
        {
            PropertyDescriptorCollection props = bm.GetItemProperties();
            // When names repeat, only the last descriptor with that name is kept.
            DataBindingUtils.RemoveDuplicates(props);

            CurrencyManager cm = bm as CurrencyManager;
            if (cm == null)
            {
                return props;
            }
            else
            {
                IList list = cm.List;
                Type t = null;
                // A BindingSource is unwrapped so the type check sees its underlying list.
                System.Type listType = (list is BindingSource)
                                        ? ((((BindingSource)list).List != null) ? ((BindingSource)list).List.GetType() : null)
                                        : (list != null ? list.GetType() : null);
                bool hasIBindingList = typeof(IBindingList).IsAssignableFrom(listType);

                if (listType != null && listType.IsGenericType)
                {
                    Type genericTypeDef = listType.GetGenericTypeDefinition();

                    // Applies to List<T> or BindingList<T> of a scalar T, for example
                    // BindingList<string>.
                    if (genericTypeDef == typeof(BindingList<>) || genericTypeDef == typeof(List<>))
                    {
                        System.Type[] ga = listType.GetGenericArguments();
                        if (ga != null && ga.Length == 1 && IsKnownType(ga[0]))
                        {
                            t = ga[0];

                            // we dont need to hydrate anything..
                            hasIBindingList = false;
                        }
                    }
                }

                // IBindingList sources such as DataView already describe their rows, so props is
                // returned as is.
                if (hasIBindingList)
                {
                    // we have items if we are using something like DataView, so we should move on.
                    return props;
                }

                // if we havent figured out the type by now, stop trying if there are valid properties.
                // this will prevent confusion when you have a DataView with .AllowNew = true .AllowEdit = true on a DataTable
                // with only one page of data (the rowView is an IBindableObject, IRevertableObject, and such)
                if (t == null && props.Count > 0)
                {
                    t = props[0].ComponentType;
                }

                if (null == t && list is System.Array)
                {
                    t = list.GetType().GetElementType();
                }

                if (null == t && list.Count > 0)
                {
                    foreach (object o in list)
                    {
                        if (null != o)
                        {
                            t = o.GetType();
                            break;
                        }
                    }
                }
            }
            return props;
        }

        /// <summary>
        /// True for primitives, enums, DateTime, decimal, string and Color. False for null.
        /// </summary>
        public static bool IsKnownType(Type type)
        {
            if (type == null)
            {
                return false;
            }

            if (type.IsPrimitive || typeof(DateTime) == type || typeof(DayOfWeek) == type ||
                typeof(decimal) == type || typeof(string) == type || typeof(Color) == type ||
                type.IsEnum)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the part after the last dot: "Orders.Customer.Name" gives "Name". Text with no
        /// dot is returned whole.
        /// </summary>
        public static string StripMember(string text)
        {
            if (text == null || text.Length < 1)
            {
                return string.Empty;
            }
            string[] substrings = text.Split('.');
            int lastIndex = substrings.Length - 1;
            return substrings[lastIndex];
        }

        public delegate PropertyDescriptor ValuePropertyDescriptorCreator(Type type, string name);

        public static object GetObjectForComparison(object listObject)
        {
            // Two DataRowViews over the same row compare equal by reference once mapped to the
            // DataRow.
            System.Data.DataRowView drv = listObject as System.Data.DataRowView;
            if (drv != null)
            {
                // return the row so ref equals can happen and we wont try to have 2 comparers.
                return drv.Row;
            }


            return listObject;
        }

        public static CurrencyManager GetCurrencyManager(BindingContext bindingContext, object dataSource, string dataMember)
        {
            // Returns null when the binding manager is not a CurrencyManager, for example a
            // PropertyManager for a single object.
            return bindingContext[dataSource, dataMember] as CurrencyManager;
        }

        #region Private Static Methods

        private static void RemoveDuplicates(PropertyDescriptorCollection props)
        {
            List<string> names = new List<string>();
            // The loop walks backward so RemoveAt does not shift indices that have not been
            // visited yet.
            for (int i = props.Count - 1; i >= 0; i--)
            {
                PropertyDescriptor pd = props[i];
                if (names.Contains(pd.Name))
                {
                    props.RemoveAt(i);
                }
                else
                {
                    names.Add(pd.Name);
                }
            }
        }

        /// <summary>
        /// This method checks to see if we are in the middle of modifying 
        /// DataSource & DataMember simultaneously. If both the properties
        /// are being modified, since we do not know their current/final values
        /// we will safely assume that we will not trigger a DataMemberChange
        /// when we check for one.
        /// </summary>
        /// <returns>If it is safe to postpone a DataMemberChange</returns>
        public static bool IsDataMemberChangeRequired(System.Windows.Forms.Control control, object dataSource, string dataMember)
        {
            // An empty member always requires a change. A non-empty member with a null dataSource
            // also returns true.
            if (string.IsNullOrEmpty(dataMember))
            {
                return true;
            }

            // Before the control is created or has a BindingContext, the member cannot be
            // resolved, so no change is reported.
            if (control == null || !control.Created)
            {
                return false;
            }

            if (control.BindingContext == null)
            {
                return false;
            }

            if (dataSource != null)
            {
                CurrencyManager cm = control.BindingContext[dataSource] as CurrencyManager;
                if (cm == null)
                {
                    return false;
                }
                try
                {
                    if (control.BindingContext[dataSource, dataMember] != null)
                    {
                        return false;
                    }
                }
                catch
                {
                }

                if (cm.GetItemProperties()[dataMember] != null)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
    }
}
