// Stand-in for IdeaBlade DevForce's IdeaBlade.Validation, which is not served here: the one attribute
// that the model carries. Not part of the product.
using System;

namespace IdeaBlade.Validation
{
    /// <summary>Marks a property that must have a value; ErrorMessageResourceName names its message.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class RequiredValueVerifierAttribute : Attribute
    {
        public string ErrorMessageResourceName { get; set; }
    }
}
