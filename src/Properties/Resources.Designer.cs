namespace LibVLCSharp.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("LibVLCSharp.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap like_back_icon
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("like_back_icon"))); }
        }

        internal static global::System.Drawing.Bitmap like_logo_512X512
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("like_logo_512X512"))); }
        }
    }
}
