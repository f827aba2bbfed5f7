// Stand-in for Android.Runtime.Extensions: JavaCast views a Java object as one of the types or interfaces it implements.
namespace Android.Runtime
{
    public static class Extensions
    {
        /// <summary>Null for null; an InvalidCastException when the object is not of that type.</summary>
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            return instance == null ? null : (TResult)instance;
        }
    }
}
