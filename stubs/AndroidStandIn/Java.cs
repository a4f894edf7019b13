// Stands in for Android: Java.Lang and its reflection, over .NET reflection; Xamarin's runtime helpers.
using System.Linq;
using System.Reflection;

namespace Java.Lang
{
    public class Object
    {
        public Class Class => new Class(GetType());
    }

    public sealed class Class : Object
    {
        internal readonly System.Type Type;
        internal Class(System.Type type) { Type = type; }

        /// <summary>
        /// Java throws NoSuchFieldException for a missing name, while this stub returns a Field
        /// wrapping null that fails only on Get.
        /// </summary>
        public Reflect.Field GetDeclaredField(string name) =>
            new Reflect.Field(Type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic));

        public Reflect.Method GetDeclaredMethod(string name, params Class[] parameterTypes) =>
            new Reflect.Method(Type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, parameterTypes.Select(c => c.Type).ToArray(), null));
    }

    public class Exception : System.Exception
    {
        public Exception(string message) : base(message) { }
    }

    public class IllegalStateException : Exception
    {
        public IllegalStateException(string message) : base(message) { }
    }

    public sealed class Boolean : Object
    {
        public static Class Type => new Class(typeof(bool));
    }
}

namespace Java.Lang.Reflect
{
    public class Field : Java.Lang.Object
    {
        readonly FieldInfo field;
        internal Field(FieldInfo field) { this.field = field; }
        public bool Accessible { get; set; }
        public Java.Lang.Object Get(Java.Lang.Object obj) => (Java.Lang.Object)field.GetValue(obj);
    }

    public class Method : Java.Lang.Object
    {
        readonly MethodInfo method;
        internal Method(MethodInfo method) { this.method = method; }
        public Java.Lang.Object Invoke(Java.Lang.Object obj, params object[] args) => method.Invoke(obj, args) as Java.Lang.Object;
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(Android.App.Activity activity, Android.OS.Bundle bundle) { }
    }
}
