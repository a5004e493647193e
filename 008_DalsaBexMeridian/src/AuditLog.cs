using System;
namespace DalsaBex.Meridian
{
  /// <summary>
  /// collection to manage AuditEvent elements inside ProjectData
  /// </summary>
  [Serializable]
  public class AuditLog : BaseEntityCollection<AuditEvent>
  {
    /// <summary>
    /// Binds the log to its owning project so events can resolve file names through
    /// Collection.Project.
    /// </summary>
    public AuditLog(ProjectData project) : base(project) { }
    [Obsolete("For Deserialization Only!")]
    internal AuditLog() { }
  }
}
