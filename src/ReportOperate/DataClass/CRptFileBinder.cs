using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;

namespace ReportOperate.DataClass
{
    /// <summary>
    /// 读取样式(.sty)、报告(.rep)、备份及页面文件时限定读入的类型:
    /// 报告数据程序集(本程序集、Inspect_Model)的类型，及其中含有的枚举、基本类型、List和颜色、字体、图片等绘图类型；其余类型拒绝读入
    /// </summary>
    internal sealed class CRptFileBinder : SerializationBinder
    {
        private static readonly string[] dataAssemblies = { "ReportOperate", "ReDrawBaseControl", "Inspect_Model" };
        private static readonly Type[] frameworkTypes = { typeof(string), typeof(List<>), typeof(Color), typeof(Font), typeof(Bitmap), typeof(Point), typeof(Size), typeof(Rectangle) };

        public override Type BindToType(string assemblyName, string typeName)
        {
            string shortName = new AssemblyName(assemblyName).Name;
            Type type = null;
            if (shortName == "mscorlib" || shortName == "System.Drawing" || Array.IndexOf(dataAssemblies, shortName) >= 0)
            {
                type = Type.GetType(typeName + ", " + assemblyName, false);
            }
            if (type == null || !IsAllowed(type))
            {
                throw new SerializationException("Type not allowed in report data: " + typeName);
            }
            return type;
        }

        /// <summary>
        /// 类型(及其数组元素、泛型参数)是否可读入
        /// </summary>
        private static bool IsAllowed(Type type)
        {
            if (type.IsArray) return IsAllowed(type.GetElementType());
            if (type.IsGenericType)
            {
                return Array.IndexOf(frameworkTypes, type.GetGenericTypeDefinition()) >= 0 && Array.TrueForAll(type.GetGenericArguments(), IsAllowed);
            }
            return type.IsEnum || type.IsPrimitive || Array.IndexOf(frameworkTypes, type) >= 0 || Array.IndexOf(dataAssemblies, type.Assembly.GetName().Name) >= 0;
        }
    }
}
