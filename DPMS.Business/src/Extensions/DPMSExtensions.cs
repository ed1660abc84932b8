using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DPMS.Business.Insurance;
using DPMS.Business.Treatment;

namespace DPMS.Extensions
{
    public static class DPMSExtensions
    {
        /// <summary>
        /// A new business list of the given type holding the items.
        /// </summary>
        public static TList ToBusinessList<T, TList>(this IEnumerable<T> me) where TList : ICollection<T>
        {
            var list = (TList)Activator.CreateInstance(typeof(TList), true);
            foreach (var item in me)
                list.Add(item);
            return list;
        }

        public static ToothDescriptorList ToBusinessList(this IEnumerable<ToothDescriptor> me)
        {
            return me.ToBusinessList<ToothDescriptor, ToothDescriptorList>();
        }

        public static TInsProcCodeList ToBusinessList(this IEnumerable<TInsProcCode> me)
        {
            return me.ToBusinessList<TInsProcCode, TInsProcCodeList>();
        }

        public static TInsExplosionList ToBusinessList(this IEnumerable<TInsExplosion> me)
        {
            return me.ToBusinessList<TInsExplosion, TInsExplosionList>();
        }

        /// <summary>
        /// "Name: value" for every public readable property, one a line.
        /// </summary>
        public static string ToStringAllProperties(this object me)
        {
            return string.Join(Environment.NewLine, me.GetType()
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Select(p => string.Format("{0}: {1}", p.Name, p.GetValue(me, null))));
        }

        /// <summary>
        /// The member's Description attribute text; null when it has none.
        /// </summary>
        public static string GetDescription(this Enum me)
        {
            FieldInfo field = me.GetType().GetField(me.ToString());
            if (field == null)
                return null;
            var attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute == null ? null : attribute.Description;
        }
    }
}
