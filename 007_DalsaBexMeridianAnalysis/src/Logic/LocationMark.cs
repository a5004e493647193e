/*
 * Wraps one of two location-mark implementations behind ILocationMark and picks between them based
 * on whether the XML-based kind is supported for the given Word object. When it is not, the
 * bookmark-based kind is used. Static helpers make this choice again on every call, while an
 * instance makes it once in InitInternal and forwards all its members to that inner mark. Clean
 * runs both kinds' cleanup, ignoring a failure in either so the second still runs. InitNewFile
 * always uses the bookmark kind.
 */
using System;
using Word = Microsoft.Office.Interop.Word;
using DalsaBex.Meridian.Analysis.Logic.Extensions;

namespace DalsaBex.Meridian.Analysis.Logic
{
  internal class LocationMark : ILocationMark
  {
    /// <summary>
    /// The inner mark chosen in InitInternal; every instance member reads or writes through it.
    /// </summary>
    ILocationMark m_pLM;

    #region Public Properties (7)

    public string LocationId {
      get { return m_pLM.LocationId; }
      set { m_pLM.LocationId = value; }
    }

    public object Document {
      get { return m_pLM.Document; }
      set { m_pLM.Document = value; }
    }

    public string Name
    {
      get { return m_pLM.Name; }
      set { m_pLM.Name = value; }
    }

    public int Start
    {
      get { return m_pLM.Start; }
      set { m_pLM.Start = value; }
    }

    public int End
    {
      get { return m_pLM.End; }
      set { m_pLM.End = value; }
    }

    public LocationMarkStyle Style{
      get { return m_pLM.Style; }
    }

    internal ILocationMark TheMark{
      get { return m_pLM; }
    }
    #endregion Public Properties

    #region Constructors (1)

    internal LocationMark(object owdApp)
    {
      InitInternal(owdApp);
    }

    /// <summary>
    /// Sets the location ID only after the inner mark exists.
    /// </summary>
    internal LocationMark(object oDoc, string strLocation)
    {
      InitInternal(oDoc);
      m_pLM.LocationId = strLocation;
    }

    #endregion Constructors

    #region Public Methods (11)

    public static Guid InitNewFile(Project project, object oDocument, Guid guidNewFile)
    {
      return LocationMrkBmk.InitNewFile(oDocument, guidNewFile);
    }

    /// <summary>
    /// Returns whatever ID string the chosen implementation produces for the new mark on the range.
    /// </summary>
    public static string Add(string strLocationName, object wdRange, Guid guidFileId)
    {
        if (!LocationMrkXml.IsSupported(wdRange))
        {
          return LocationMrkBmk.Add(strLocationName, wdRange, guidFileId);
        }
        else
        {
          return LocationMrkXml.Add(strLocationName, wdRange, guidFileId);
        }
    }

    public static void ShowMarks(object oDocument, bool bShow)
    {
      if (!LocationMrkXml.IsSupported(oDocument))
      {
        LocationMrkBmk.ShowMarks(oDocument, bShow);
      }
      else
      {
        LocationMrkXml.ShowMarks(oDocument, bShow);
      }
    }

    /// <summary>
    /// Each cleanup has its own try so an error in the bookmark pass does not skip the XML pass.
    /// </summary>
    public static void Clean (Word._Document wdDoc)
    {
      try
      {
        LocationMrkBmk.Clean(wdDoc);
      }
      catch (Exception)
      {
      }

      try
      {
        LocationMrkXml.Clean(wdDoc);
      }
      catch (Exception)
      {
      }
    }

    internal static Guid GetDocId (Word._Document wdDoc)
    {
      if (!LocationMrkXml.IsSupported((object)wdDoc))
      {
        return LocationMrkBmk.GetDocId(wdDoc);
      }
      else
      {
        return LocationMrkXml.GetDocId(wdDoc);
      }
    }

    /// <summary>
    /// Returns a new wrapper over the same range that carries the found mark's location ID, or null
    /// when no mark is found.
    /// </summary>
    internal static LocationMark FindMark (Word.Range wdRange)
    {
      if (!LocationMrkXml.IsSupported((object)wdRange))
      {
        var locmrkBmk = LocationMrkBmk.FindMark (wdRange);
        return (locmrkBmk == null) ?  null : new LocationMark(wdRange, locmrkBmk.LocationId);
      }
      else
      {
        var locmrkXml = LocationMrkXml.FindMark (wdRange);
        return (locmrkXml == null) ? null : new LocationMark(wdRange, locmrkXml.LocationId);
      }
    }

    public void Delete()
    {
      m_pLM.Delete();
    }

    public bool Exists()
    {
      return m_pLM.Exists();
    }

    public object GetRange()
    {
      return m_pLM.GetRange();
    }

    public void Select()
    {
      m_pLM.Select();
    }

    public uint Count()
    {
      return m_pLM.Count();
    }

    public string GetName(int nMarkIndex)
    {
      return m_pLM.GetName(nMarkIndex);
    }

    public string GetText(int nMarkIndex)
    {
      return m_pLM.GetText(nMarkIndex);
    }

    public void CleanRange()
    {
      m_pLM.CleanRange();
    }

    #endregion Public Methods

    #region Private Methods (3)

    public string Find(int nIndex)
    {
      return m_pLM.Find(nIndex);
    }

    public System.Collections.Generic.List<string> Find()
    {
      return m_pLM.Find();
    }

    /// <summary>
    /// Passes this wrapper itself to the inner mark's Merge.
    /// </summary>
    public void Merge (LocationMark locationmark)
    {
      m_pLM.Merge(locationmark);
    }

    public bool Contains(object wordRange)
    {
      return m_pLM.Contains(wordRange);
    }

    /// <summary>
    /// Replaces any existing inner mark; the choice depends on whether the XML kind supports the
    /// given object.
    /// </summary>
    protected void InitInternal (object owdApp)
    {
      m_pLM = null;
      if (!LocationMrkXml.IsSupported(owdApp))
      {
        m_pLM = new LocationMrkBmk(owdApp);
      }
      else
      {
        m_pLM = new LocationMrkXml(owdApp);
      }
    }

    #endregion Private Methods
  }
}
