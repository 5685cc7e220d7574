/*
 * Carries a key, a nullable validated key, a version and a client IP for a service call.
 */
using System;

namespace Rennoria.Interfaces
{
    public interface IValidableService
    {
        Guid? ValidatedKey { get; set; }   
        string Key { get; set; }
        Version CurrentVersion { get; set; }
        string ClientIP { get; set; }
    }
}
