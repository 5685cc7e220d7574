using System;

namespace Rennoria.Interfaces
{
    /// <summary>
    /// Names the checks a service call must pass (the spelling is the one its users write).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, Inherited = true)]
    public sealed class ValidatoinAttribute : Attribute
    {
        public ValidatoinAttribute()
            : this(ValidationMode.None)
        {
        }

        public ValidatoinAttribute(ValidationMode mode)
        {
            Mode = mode;
        }

        public ValidationMode Mode { get; private set; }
    }

    /// <summary>
    /// Marks a service interface whose calls may be served by a remote server.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class RemoteAttribute : Attribute
    {
    }

    /// <summary>
    /// The text shown for an enum member (read by EnumHelper.ToDescription).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class EnumDescription : Attribute
    {
        public EnumDescription(string description)
        {
            Description = description;
        }

        public string Description { get; private set; }
    }

    /// <summary>
    /// The data of the call being validated, by type.
    /// </summary>
    public interface IValidationContext
    {
        T Current<T>() where T : class;
    }

    /// <summary>
    /// Returns whether the call described by the context may go on.
    /// </summary>
    public delegate bool ValidationHandler(IValidationContext context);
}
