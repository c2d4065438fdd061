using System.Drawing;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources {
    private static global::System.Resources.ResourceManager resourceMan;
    private static global::System.Globalization.CultureInfo resourceCulture;

    internal ImageResources() {
    }

    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringResolver.GetString(1663063206), typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }

    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }

    internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }

    internal static Bitmap GetBitmap01() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052155), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap02() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052043), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap03() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052187), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap04() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052059), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap05() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052075), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap06() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052091), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap07() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052235), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap08() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052251), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap09() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052267), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap10() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052283), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap11() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052171), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap12() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053726), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap13() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053601), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap14() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663063360), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap15() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052202), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap16() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663052220), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap17() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053374), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap18() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053390), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap19() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053392), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap20() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053410), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap21() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053428), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap22() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053318), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap23() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053320), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap24() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053338), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap25() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053356), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap26() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053707), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap27() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663063379), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap28() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663063397), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap29() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663063400), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap30() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053519), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap31() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053525), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap32() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053483), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap33() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053531), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap34() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053537), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap35() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053559), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap36() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053565), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap37() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053443), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap38() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053449), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap39() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053471), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap40() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053477), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap41() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053488), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap42() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053638), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap43() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053596), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap44() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053644), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap45() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053650), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap46() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053656), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap47() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053678), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap48() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053684), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap49() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053690), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap50() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053568), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap51() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663053590), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap52() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663063419), resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetBitmap53() {
        object obj = GetResourceManager().GetObject(StringResolver.GetString(1663063310), resourceCulture);
        return ((Bitmap)(obj));
    }
}
