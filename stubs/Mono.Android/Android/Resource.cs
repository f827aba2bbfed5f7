// Stand-in for Android.Resource: the framework's own resource ids (android.R) that the parts use.
namespace Android
{
    public sealed class Resource
    {
        public sealed class Attribute
        {
            public const int StateFocused = 16842908;
            public const int StateEnabled = 16842910;
            public const int StatePressed = 16842919;
        }

        public sealed class Drawable
        {
            public const int StatNotifyError = 17301624;
            public const int StatSysDownload = 17301633;
            public const int StatSysDownloadDone = 17301634;
            public const int StatSysUpload = 17301640;
            public const int StatSysUploadDone = 17301641;
            public const int StatSysWarning = 17301642;
        }

        public sealed class Id
        {
            public const int List = 16908298;
            public const int Home = 16908332;
        }
    }
}
