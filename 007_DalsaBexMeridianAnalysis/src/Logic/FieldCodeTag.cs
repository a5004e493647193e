/*
 * Finds and wraps Word fields whose code begins with the XRS_ tag prefix and reads the tag name
 * from that code. Find walks every field in a document, wraps each one that has the prefix, and
 * returns the first whose name matches. It returns null when none matches or when the requested
 * name is null or empty. A wrapper built from a field without the prefix, or whose code does not
 * fit the full tag pattern, keeps a null Name and FieldCode.
 */
using System;
using System.Text.RegularExpressions;
using DalsaBex;
using DalsaBex.Meridian.Analysis.Logic.Extensions;
using Word = Microsoft.Office.Interop.Word;

namespace DalsaBex.Meridian.Analysis.Logic
{
  internal class FieldCodeTag
  {
    #region Private Fields (4)

    private const string FIELD_CODE_PREFIX = "XRS_";
    private const string FIELD_FORTMAT = "XRS_{0} \\* MERGEFORMAT";
    /// <summary>
    /// The tag name is the run of word characters (letters, digits, underscore) between the prefix
    /// and a space followed by the MERGEFORMAT switch, e.g. "XRS_Budget \* MERGEFORMAT" gives
    /// "Budget".
    /// </summary>
    private const string FIELD_PATTERN = @"^XRS_(?<TagName>\w+) \\\* MERGEFORMAT";
    private string m_strName;
    private Word.Field m_wdField;
    #endregion Private Fields

    #region Public Properties (3)

    public string Name {
      get { return m_strName; }
      set { m_strName = value; }
    }

    public Microsoft.Office.Interop.Word.Field FieldCode {
      get { return m_wdField; }
      set { m_wdField = value; }
    }

    /// <summary>
    /// The field's result range, or null when the wrapper holds no field.
    /// </summary>
    public Word.Range Range {
      get { return GetRange(); }
    }

    #endregion Public Properties

    #region Constructors (1)

    internal FieldCodeTag (Word.Field wdField)
    {
      Initalize(wdField);
    }

    #endregion Constructors

    #region Internal Methods (1)

    internal static FieldCodeTag Find (Word._Document wdDoc, string strTagName)
    {
      if (string.IsNullOrEmpty(strTagName))
        return null;

      foreach (Word.Field wdField in wdDoc.Fields)
      {
        if (IsValid (wdField))
        {
          FieldCodeTag fieldCodeTag = new FieldCodeTag (wdField);
          if (fieldCodeTag.Name == strTagName)
            return fieldCodeTag;
        }
      }

      return null;
    }

    #endregion Internal Methods

    #region Private Methods (3)

    /// <summary>
    /// Checks only the prefix, so a field can pass here and still get no name from the full
    /// pattern.
    /// </summary>
    internal static bool IsValid(Word.Field wdField)
    {
      if (wdField == null)
        return false;

      return IsValid (wdField.Code.Text);
    }

    private static bool IsValid (string strName)
    {
      if (string.IsNullOrEmpty(strName))
        return false;

      // TrimStart with an empty array removes leading white space, which Word field codes usually
      // have.
      strName = strName.TrimStart(new char[] { });
      return (strName.StartsWith (FIELD_CODE_PREFIX));
    }

    private Word.Range GetRange()
    {
      if (m_wdField == null)
        return null;

      return m_wdField.Result;
    }

    private void Initalize(Word.Field wdField)
    {
      if (wdField == null || !IsValid(wdField))
        return;

      m_strName = GetTagName(wdField);
      if (m_strName != null)
      {
        m_wdField = wdField;
      }
    }

    /// <summary>
    /// Returns null when the code does not match the pattern, or when matching throws.
    /// </summary>
    private string GetTagName(Word.Field wdField)
    {
      var strCode = wdField.Code.Text;
      var regex = new Regex(FIELD_PATTERN);
      try
      {
        strCode = strCode.TrimStart(new char[] { });
        Match match = regex.Match(strCode);
        if (match.Success)
        {
          return match.Groups["TagName"].Value;
        }
      }
      catch (Exception)
      {
      }

      return null;
    }

    #endregion Private Methods
  }
}
