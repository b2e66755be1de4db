namespace LorsaFen.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {
        private static System.Globalization.CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static System.Drawing.Bitmap _new
        {
            get
            {
                object obj1 = ResourceManager.GetObject("_new", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        internal static System.Drawing.Bitmap cancel
        {
            get
            {
                object obj1 = ResourceManager.GetObject("cancel", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        internal static System.Drawing.Bitmap DB_First
        {
            get
            {
                object obj1 = ResourceManager.GetObject("DB_First", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        internal static System.Drawing.Bitmap DB_Last
        {
            get
            {
                object obj1 = ResourceManager.GetObject("DB_Last", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        internal static System.Drawing.Bitmap DB_Next
        {
            get
            {
                object obj1 = ResourceManager.GetObject("DB_Next", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        internal static System.Drawing.Bitmap DB_Prev
        {
            get
            {
                object obj1 = ResourceManager.GetObject("DB_Prev", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        internal static System.Drawing.Bitmap delete
        {
            get
            {
                object obj1 = ResourceManager.GetObject("delete", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        internal static System.Drawing.Bitmap edit
        {
            get
            {
                object obj1 = ResourceManager.GetObject("edit", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        internal static System.Drawing.Bitmap exits
        {
            get
            {
                object obj1 = ResourceManager.GetObject("exits", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager1 = new ResourceManager("LorsaFen.Properties.Resources", typeof(LorsaFen.Properties.Resources).Assembly);
                    resourceMan = manager1;
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap print
        {
            get
            {
                object obj1 = ResourceManager.GetObject("print", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        internal static System.Drawing.Bitmap save
        {
            get
            {
                object obj1 = ResourceManager.GetObject("save", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        internal static System.Drawing.Bitmap LorsaFen
        {
            get
            {
                object obj1 = ResourceManager.GetObject("LorsaFen", resourceCulture);
                return (System.Drawing.Bitmap) obj1;
            }
        }

        internal static System.Drawing.Icon Subject
        {
            get
            {
                object obj1 = ResourceManager.GetObject("Subject", resourceCulture);
                return (System.Drawing.Icon) obj1;
            }
        }
    }
}
