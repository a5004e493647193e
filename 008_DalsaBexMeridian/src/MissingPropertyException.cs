/*
 * An ArgumentException subtype marked serializable, whose four constructors pass message,
 * parameter name and inner exception straight to the base class.
 */
namespace DalsaBex.Meridian;

using System;

[Serializable]
public class MissingPropertyException : ArgumentException {
    public MissingPropertyException() { }
    public MissingPropertyException( string message ) : base( message ) { }
    public MissingPropertyException( string message, string paramName ) : base( message, paramName ) { }
    public MissingPropertyException( string message, string paramName, Exception innerException ) : base( message, paramName, innerException ) { }
}
