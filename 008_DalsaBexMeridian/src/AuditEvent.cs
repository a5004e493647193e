using System;
using System.Xml.Serialization;

namespace DalsaBex.Meridian
{
  /// <summary>
  ///  Represents a snapshot of a project element before it was modified, deleted, or another element added.
  /// </summary>
  public class AuditEvent : BaseEntity<AuditEvent>
  {
    public enum ActionType { Add, Update, Delete }

    //backing fields
    private Guid elementId; private string oldText; private DateTime updated;
    private ActionType action; private string oldFileId; private string oldFileName;

    /// <summary>
    ///   precise guid of the element that is associated with the event
    /// </summary>
    public Guid ElementId
    {
      get
      {
        return elementId;
      }
      set
      {
        OnPropertyChanging(() => ElementId);
        elementId = value;
        OnPropertyChanged(() => ElementId);
      }
    }


    /// <summary>
    ///   signifies the action type that was executed on the element (e.g. Add, Update or Delete)
    /// </summary>
    [XmlAttribute]
    public ActionType Action
    {
      get
      {
        return action;
      }
      set
      {
        OnPropertyChanging(() => Action);
        action = value;
        OnPropertyChanged(() => Action);
      }
    }
    /// <summary>
    ///  if action was equal Update contains previous element text.
    ///  As well contains element text before it was deleted.
    /// </summary>
    public string OldText
    {
      get
      {
        return oldText;
      }
      set
      {
        OnPropertyChanging(() => OldText);
        oldText = value;
        OnPropertyChanged(() => OldText);
      }
    }
    
    /// <summary>
    ///  contains the file id the element was linked to when the event was recorded.
    /// </summary>
    public string OldFileId
    {
      get
      {
        return oldFileId;
      }
      set
      {
        OnPropertyChanging(() => OldFileId);
        oldFileId = value;
        OnPropertyChanged(() => OldFileId);
      }
    }

    /// <summary>
    /// UTC time at which the event was recorded.
    /// This is for reference purposes and will be exported to XML.
    /// </summary>
    [XmlAttribute]
    public DateTime Updated
    {
      get
      {
        return updated;
      }
      set
      {
        OnPropertyChanging(() => Updated);
        updated = value;
        OnPropertyChanged(() => Updated);
      }
    }

    /// <summary>
    /// Not serialized; derived from OldFileId and the owning project, so it is empty until the
    /// event is attached to a collection.
    /// </summary>
    [XmlIgnore]
    public string OldFileName
    {
      get
      {
        if (String.IsNullOrEmpty(oldFileName) &&
          IsLinkValid)
        {
          // The name is looked up lazily and cached once it is found; if the file is not found it
          // stays null and the lookup is retried on the next read.
          ProjectDataFile pd = Collection.Project.Files.GetByFileId(OldFileId);
          if (pd != null)
            oldFileName = pd.FileName;
        }
        return oldFileName;
      }
    }


    [XmlIgnore]
    public bool IsLinkValid
    { get { return Collection != null && Collection.Project != null; } }

    /// <summary>
    /// the simplest AuditEvent constructor
    /// </summary>
    public AuditEvent() { }

    /// <summary>
    /// creates a new AuditEvent using the specified action type and element
    /// </summary>
    /// <param name="action">the element action type (e.g. Added, Updated, or Deleted)</param>
    /// <param name="element">the element whose action type defines this AuditedEvent</param>
    public AuditEvent(ActionType action, IElementBase element)
    {
      // Action is assigned through the field so no change notification fires for it; the other
      // values go through their setters.
      this.action = action;
      ElementId = element.ID;
      OldText = element.Text;
      OldFileId = element.FileId;
      // Stored in UTC so events recorded on different machines sort consistently.
      Updated = DateTime.UtcNow;
    }
  }
}
