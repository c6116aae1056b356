/*
 * Returns a Vendor value's DisplayAttribute Description by reflecting on the enum field of the
 * same name, falling back to the name when no attribute exists; an attribute without a Description
 * yields null.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using SqtaApi.Models.Terminal;

namespace SqtaApi
{
    public static class VendorExtension
    {
        public static string Description(this Vendor vendor)
        {
            FieldInfo fieldInfo = vendor.GetType().GetRuntimeField(vendor.ToString());
            DisplayAttribute attribute = fieldInfo.GetCustomAttributes(typeof(DisplayAttribute), false).SingleOrDefault() as DisplayAttribute;
            return attribute != null ? attribute.Description : vendor.ToString();
        }
    }
}
