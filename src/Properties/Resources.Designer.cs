namespace JalsaDex.Properties
{
    /// <summary>The program's images (blank placeholders; see Properties/Resources.resx).</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("JalsaDex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap _lock
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_lock", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap background
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("background", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap blank_mode
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("blank_mode", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap btm1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btm1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap buynow
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("buynow", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap copy
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("copy", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap custom_shape
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("custom_shape", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap cut
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cut", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap delete
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap disk_11
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("disk_11", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap disk_21
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("disk_21", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap document_property
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("document_property", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap elipes1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("elipes1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap eltetix2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("eltetix2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap export
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("export", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap lock1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("lock1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap name1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("name1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap paste
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("paste", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap pre_def_temp
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pre_def_temp", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap rectangle1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("rectangle1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap round_rectangle1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("round_rectangle1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap send_back
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("send_back", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap send_front
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("send_front", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap splash_screen_011
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("splash_screen_011", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap tp
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("tp", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap unlock
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("unlock", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wedding
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wedding", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap wiz_btn
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("wiz_btn", resourceCulture))); }
        }
    }
}
