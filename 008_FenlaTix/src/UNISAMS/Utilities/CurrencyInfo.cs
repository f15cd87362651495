/*
 * Holds a currency's code, display name and number of decimal places, and finds the decimal places
 * for a given code. GetAll builds a new table of entries on every call. Each entry's two strings
 * come from kj.bor calls, and each decimal count is written inline. GetDecimalPlacesForCode puts
 * the requested code in a new CodeMatcher and hands its Matches method to FirstOrDefault as the
 * predicate over that table. It returns the first accepted entry's decimal places, or 0 when no
 * entry is accepted, and no state is shared between lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UNISAMS.Utilities
{
  internal sealed partial class CurrencyInfo
  {
    /// <summary>
    /// Holds whatever SetCode last stored, with no check for null or empty text; stays null when
    /// the parameterless constructor is used and SetCode is never called.
    /// </summary>
    private string code;
    /// <summary>
    /// Written only through SetName and read through GetName; like the code, it is kept exactly as
    /// given.
    /// </summary>
    private string name;
    /// <summary>
    /// Stored with no range check, so a negative count would be kept as is; GetDecimalPlacesForCode
    /// returns this value for the entry the matcher accepts.
    /// </summary>
    private int decimalPlaces;
    /// <summary>
    /// Leaves code and name null and decimalPlaces 0. That 0 is also what GetDecimalPlacesForCode
    /// returns for an unmatched code, so a default-built instance and a failed lookup report the
    /// same count.
    /// </summary>
    public CurrencyInfo()
    {
    }

    /// <summary>
    /// Sends each argument through its setter, so construction and later updates write the fields
    /// the same way; every table entry in GetAll is built through this constructor.
    /// </summary>
    public CurrencyInfo(string code, string name, int decimalPlaces)
    {
      // Each setter writes only its own field, so the order of these three calls has no effect on
      // the result.
      SetCode(code);
      SetName(name);
      SetDecimalPlaces(decimalPlaces);
    }

    /// <summary>
    /// Returns the stored value unchanged, which may be null for an instance built without
    /// arguments.
    /// </summary>
    public string GetCode()
    {
      return code;
    }

    /// <summary>
    /// Accepts null or any text with no trimming or case change, so whether a lookup can find this
    /// entry depends only on how the matcher compares it.
    /// </summary>
    public void SetCode(string value)
    {
      code = value;
    }

    /// <summary>
    /// Returns the stored name unchanged; null until SetName runs on a default-built instance.
    /// </summary>
    public string GetName()
    {
      return name;
    }

    /// <summary>
    /// No validation: an empty or null name is stored as given.
    /// </summary>
    public void SetName(string value)
    {
      name = value;
    }

    /// <summary>
    /// Returns the stored count with no fallback; only GetDecimalPlacesForCode substitutes 0 when
    /// no entry is found.
    /// </summary>
    public int GetDecimalPlaces()
    {
      return decimalPlaces;
    }

    /// <summary>
    /// Takes any int, including negatives, and does not check it against the table in GetAll.
    /// </summary>
    public void SetDecimalPlaces(int value)
    {
      decimalPlaces = value;
    }

    /// <summary>
    /// Scans a newly built table in order, so each call pays for one full GetAll build plus up to
    /// one Matches call per entry. Example: if the first entry Matches accepts was built with 3,
    /// the result is 3; if none is accepted, the result is 0. A real entry built with 0 also gives
    /// 0, so callers cannot tell "unknown code" from "no decimal places" by the result alone.
    /// </summary>
    public static int GetDecimalPlacesForCode(string code)
    {
      // The predicate handed to FirstOrDefault takes only the candidate entry, so the requested
      // code travels to it inside this CodeMatcher instance.
      CurrencyInfo.CodeMatcher matcher = new CurrencyInfo.CodeMatcher();
      // Assigned before FirstOrDefault runs, so every predicate call in this lookup sees the same
      // requested code; a null argument is stored as is.
      matcher.code = code;
      // FirstOrDefault stops at the first entry Matches accepts, so if more than one entry could
      // be accepted, the earlier one in GetAll's order wins. It yields null when none is accepted.
      CurrencyInfo info = System.Linq.Enumerable.FirstOrDefault<CurrencyInfo>((System.Collections.Generic.IEnumerable<CurrencyInfo>)GetAll(), new System.Func<CurrencyInfo, bool>(matcher.Matches));
      // No entry accepted: report 0 rather than throwing.
      if (info == null)
        return 0;
      // The count comes straight from the matched entry, so it is exactly the number written
      // beside that entry in GetAll.
      return info.GetDecimalPlaces();
    }

    /// <summary>
    /// Returns a new list of new CurrencyInfo objects on every call, so a caller that changes the
    /// list or an entry does not affect other callers or later lookups. The cost is rebuilding the
    /// whole table, including all its kj.bor calls, each time.
    /// </summary>
    public static System.Collections.Generic.List<CurrencyInfo> GetAll()
    {
      // Each entry passes two kj.bor results as code and name, in that order, followed by its
      // decimal count. The counts used here are 0, 2, 3 and 4. Entry order matters because
      // GetDecimalPlacesForCode takes the first entry the matcher accepts.
      return new System.Collections.Generic.List<CurrencyInfo>() {
        new CurrencyInfo(kj.bor(-1325032758), kj.bor(-1325032764), 2),
        new CurrencyInfo(kj.bor(-1325032792), kj.bor(-1325032798), 2),
        new CurrencyInfo(kj.bor(-1325032784), kj.bor(-1325032822), 2),
        new CurrencyInfo(kj.bor(-1325032828), kj.bor(-1325032802), 2),
        new CurrencyInfo(kj.bor(-1325032861), kj.bor(-1325032835), 2),
        new CurrencyInfo(kj.bor(-1325032865), kj.bor(-1325032919), 2),
        new CurrencyInfo(kj.bor(-1325032924), kj.bor(-1325032898), 2),
        new CurrencyInfo(kj.bor(-1325032955), kj.bor(-1325032929), 2),
        new CurrencyInfo(kj.bor(-1325032473), kj.bor(-1325032463), 2),
        new CurrencyInfo(kj.bor(-1325032510), kj.bor(-1325032484), 2),
        new CurrencyInfo(kj.bor(-1325032538), kj.bor(-1325032528), 2),
        new CurrencyInfo(kj.bor(-1325032549), kj.bor(-1325032555), 2),
        new CurrencyInfo(kj.bor(-1325032579), kj.bor(-1325032585), 2),
        new CurrencyInfo(kj.bor(-1325032640), kj.bor(-1325032614), 2),
        new CurrencyInfo(kj.bor(-1325032660), kj.bor(-1325032666), 3),
        new CurrencyInfo(kj.bor(-1325032689), kj.bor(-1325032679), 0),
        new CurrencyInfo(kj.bor(-1325032211), kj.bor(-1325032217), 2),
        new CurrencyInfo(kj.bor(-1325032241), kj.bor(-1325032231), 2),
        new CurrencyInfo(kj.bor(-1325032273), kj.bor(-1325032263), 2),
        new CurrencyInfo(kj.bor(-1325032311), kj.bor(-1325032317), 2),
        new CurrencyInfo(kj.bor(-1325032289), kj.bor(-1325032343), 2),
        new CurrencyInfo(kj.bor(-1325032324), kj.bor(-1325032330), 2),
        new CurrencyInfo(kj.bor(-1325032365), kj.bor(-1325032403), 2),
        new CurrencyInfo(kj.bor(-1325032390), kj.bor(-1325032396), 2),
        new CurrencyInfo(kj.bor(-1325032447), kj.bor(-1325032421), 0),
        new CurrencyInfo(kj.bor(-1325031968), kj.bor(-1325031942), 2),
        new CurrencyInfo(kj.bor(-1325032000), kj.bor(-1325031974), 2),
        new CurrencyInfo(kj.bor(-1325032029), kj.bor(-1325032003), 2),
        new CurrencyInfo(kj.bor(-1325032062), kj.bor(-1325032036), 2),
        new CurrencyInfo(kj.bor(-1325032083), kj.bor(-1325032089), 2),
        new CurrencyInfo(kj.bor(-1325032120), kj.bor(-1325032126), 2),
        new CurrencyInfo(kj.bor(-1325032110), kj.bor(-1325032148), 4),
        new CurrencyInfo(kj.bor(-1325032140), kj.bor(-1325032178), 0),
        new CurrencyInfo(kj.bor(-1325032173), kj.bor(-1325031699), 2),
        new CurrencyInfo(kj.bor(-1325031695), kj.bor(-1325031733), 2),
        new CurrencyInfo(kj.bor(-1325031727), kj.bor(-1325031765), 2),
        new CurrencyInfo(kj.bor(-1325031756), kj.bor(-1325031794), 2),
        new CurrencyInfo(kj.bor(-1325031832), kj.bor(-1325031838), 2),
        new CurrencyInfo(kj.bor(-1325031861), kj.bor(-1325031867), 2),
        new CurrencyInfo(kj.bor(-1325031849), kj.bor(-1325031903), 2),
        new CurrencyInfo(kj.bor(-1325031927), kj.bor(-1325031933), 2),
        new CurrencyInfo(kj.bor(-1325031916), kj.bor(-1325031442), 0),
        new CurrencyInfo(kj.bor(-1325031479), kj.bor(-1325031485), 2),
        new CurrencyInfo(kj.bor(-1325031465), kj.bor(-1325031519), 2),
        new CurrencyInfo(kj.bor(-1325031497), kj.bor(-1325031551), 2),
        new CurrencyInfo(kj.bor(-1325031532), kj.bor(-1325031570), 2),
        new CurrencyInfo(kj.bor(-1325031566), kj.bor(-1325031604), 2),
        new CurrencyInfo(kj.bor(-1325031592), kj.bor(-1325031598), 2),
        new CurrencyInfo(kj.bor(-1325031644), kj.bor(-1325031618), 2),
        new CurrencyInfo(kj.bor(-1325031669), kj.bor(-1325031675), 2),
        new CurrencyInfo(kj.bor(-1325035287), kj.bor(-1325035293), 2),
        new CurrencyInfo(kj.bor(-1325035320), kj.bor(-1325035326), 2),
        new CurrencyInfo(kj.bor(-1325035352), kj.bor(-1325035358), 2),
        new CurrencyInfo(kj.bor(-1325035329), kj.bor(-1325035383), 2),
        new CurrencyInfo(kj.bor(-1325035363), kj.bor(-1325035369), 2),
        new CurrencyInfo(kj.bor(-1325035394), kj.bor(-1325035448), 2),
        new CurrencyInfo(kj.bor(-1325035449), kj.bor(-1325035439), 0),
        new CurrencyInfo(kj.bor(-1325035481), kj.bor(-1325035471), 2),
        new CurrencyInfo(kj.bor(-1325035505), kj.bor(-1325035495), 2),
        new CurrencyInfo(kj.bor(-1325035027), kj.bor(-1325035033), 2),
        new CurrencyInfo(kj.bor(-1325035058), kj.bor(-1325035048), 2),
        new CurrencyInfo(kj.bor(-1325035050), kj.bor(-1325035104), 2),
        new CurrencyInfo(kj.bor(-1325035075), kj.bor(-1325035081), 2),
        new CurrencyInfo(kj.bor(-1325035134), kj.bor(-1325035108), 2),
        new CurrencyInfo(kj.bor(-1325035157), kj.bor(-1325035163), 2),
        new CurrencyInfo(kj.bor(-1325035151), kj.bor(-1325035189), 2),
        new CurrencyInfo(kj.bor(-1325035180), kj.bor(-1325035218), 2),
        new CurrencyInfo(kj.bor(-1325035216), kj.bor(-1325035254), 3),
        new CurrencyInfo(kj.bor(-1325035233), kj.bor(-1325034775), 2),
        new CurrencyInfo(kj.bor(-1325034760), kj.bor(-1325034766), 0),
        new CurrencyInfo(kj.bor(-1325034789), kj.bor(-1325034795), 2),
        new CurrencyInfo(kj.bor(-1325034822), kj.bor(-1325034828), 3),
        new CurrencyInfo(kj.bor(-1325034856), kj.bor(-1325034862), 0),
        new CurrencyInfo(kj.bor(-1325034900), kj.bor(-1325034906), 2),
        new CurrencyInfo(kj.bor(-1325034931), kj.bor(-1325034937), 2),
        new CurrencyInfo(kj.bor(-1325034927), kj.bor(-1325034965), 2),
        new CurrencyInfo(kj.bor(-1325034972), kj.bor(-1325034946), 0),
        new CurrencyInfo(kj.bor(-1325035006), kj.bor(-1325034980), 2),
        new CurrencyInfo(kj.bor(-1325034503), kj.bor(-1325034509), 0),
        new CurrencyInfo(kj.bor(-1325034547), kj.bor(-1325034553), 3),
        new CurrencyInfo(kj.bor(-1325034581), kj.bor(-1325034587), 2),
        new CurrencyInfo(kj.bor(-1325034619), kj.bor(-1325034593), 2),
        new CurrencyInfo(kj.bor(-1325034645), kj.bor(-1325034651), 2),
        new CurrencyInfo(kj.bor(-1325034625), kj.bor(-1325034679), 2),
        new CurrencyInfo(kj.bor(-1325034660), kj.bor(-1325034666), 2),
        new CurrencyInfo(kj.bor(-1325034703), kj.bor(-1325034741), 2),
        new CurrencyInfo(kj.bor(-1325034735), kj.bor(-1325034261), 2),
        new CurrencyInfo(kj.bor(-1325034268), kj.bor(-1325034242), 3),
        new CurrencyInfo(kj.bor(-1325034304), kj.bor(-1325034278), 2),
        new CurrencyInfo(kj.bor(-1325034336), kj.bor(-1325034310), 2),
        new CurrencyInfo(kj.bor(-1325034356), kj.bor(-1325034362), 2),
        new CurrencyInfo(kj.bor(-1325034388), kj.bor(-1325034394), 2),
        new CurrencyInfo(kj.bor(-1325034382), kj.bor(-1325034420), 2),
        new CurrencyInfo(kj.bor(-1325034407), kj.bor(-1325034413), 2),
        new CurrencyInfo(kj.bor(-1325034450), kj.bor(-1325034440), 2),
        new CurrencyInfo(kj.bor(-1325034441), kj.bor(-1325034495), 2),
        new CurrencyInfo(kj.bor(-1325034465), kj.bor(-1325034007), 2),
        new CurrencyInfo(kj.bor(-1325033999), kj.bor(-1325035163), 2),
        new CurrencyInfo(kj.bor(-1325034037), kj.bor(-1325034043), 2),
        new CurrencyInfo(kj.bor(-1325023464), kj.bor(-1325034032), 2),
        new CurrencyInfo(kj.bor(-1325034076), kj.bor(-1325034050), 2),
        new CurrencyInfo(kj.bor(-1325034089), kj.bor(-1325034143), 2),
        new CurrencyInfo(kj.bor(-1325034124), kj.bor(-1325034162), 2),
        new CurrencyInfo(kj.bor(-1325034199), kj.bor(-1325034205), 2),
        new CurrencyInfo(kj.bor(-1325034232), kj.bor(-1325034238), 2),
        new CurrencyInfo(kj.bor(-1325034210), kj.bor(-1325033752), 2),
        new CurrencyInfo(kj.bor(-1325033734), kj.bor(-1325033740), 2),
        new CurrencyInfo(kj.bor(-1325033765), kj.bor(-1325033771), 2),
        new CurrencyInfo(kj.bor(-1325033818), kj.bor(-1325033808), 2),
        new CurrencyInfo(kj.bor(-1325033825), kj.bor(-1325033879), 3),
        new CurrencyInfo(kj.bor(-1325033864), kj.bor(-1325033870), 2),
        new CurrencyInfo(kj.bor(-1325033919), kj.bor(-1325033893), 2),
        new CurrencyInfo(kj.bor(-1325033941), kj.bor(-1325033947), 2),
        new CurrencyInfo(kj.bor(-1325033922), kj.bor(-1325033976), 2),
        new CurrencyInfo(kj.bor(-1325033956), kj.bor(-1325033962), 2),
        new CurrencyInfo(kj.bor(-1325033474), kj.bor(-1325033528), 2),
        new CurrencyInfo(kj.bor(-1325033532), kj.bor(-1325033506), 0),
        new CurrencyInfo(kj.bor(-1325033556), kj.bor(-1325033562), 2),
        new CurrencyInfo(kj.bor(-1325033591), kj.bor(-1325033597), 2),
        new CurrencyInfo(kj.bor(-1325033582), kj.bor(-1325033620), 2),
        new CurrencyInfo(kj.bor(-1325033615), kj.bor(-1325033653), 2),
        new CurrencyInfo(kj.bor(-1325033638), kj.bor(-1325033644), 0),
        new CurrencyInfo(kj.bor(-1325033669), kj.bor(-1325033675), 2),
        new CurrencyInfo(kj.bor(-1325033721), kj.bor(-1325033711), 2),
        new CurrencyInfo(kj.bor(-1325037328), kj.bor(-1325037366), 2),
        new CurrencyInfo(kj.bor(-1325037356), kj.bor(-1325037394), 2),
        new CurrencyInfo(kj.bor(-1325037387), kj.bor(-1325037425), 2),
        new CurrencyInfo(kj.bor(-1325037424), kj.bor(-1325037462), 2),
        new CurrencyInfo(kj.bor(-1325037454), kj.bor(-1325037492), 2),
        new CurrencyInfo(kj.bor(-1325037528), kj.bor(-1325037534), 2),
        new CurrencyInfo(kj.bor(-1325037506), kj.bor(-1325037560), 2),
        new CurrencyInfo(kj.bor(-1325037540), kj.bor(-1325037546), 2),
        new CurrencyInfo(kj.bor(-1325037058), kj.bor(-1325037112), 2),
        new CurrencyInfo(kj.bor(-1325037101), kj.bor(-1325037139), 2),
        new CurrencyInfo(kj.bor(-1325037127), kj.bor(-1325037133), 2),
        new CurrencyInfo(kj.bor(-1325037157), kj.bor(-1325037163), 2),
        new CurrencyInfo(kj.bor(-1325037209), kj.bor(-1325037199), 2),
        new CurrencyInfo(kj.bor(-1325037247), kj.bor(-1325037221), 2),
        new CurrencyInfo(kj.bor(-1325037228), kj.bor(-1325037266), 2),
        new CurrencyInfo(kj.bor(-1325037251), kj.bor(-1325037257), 2),
        new CurrencyInfo(kj.bor(-1325037292), kj.bor(-1325036818), 3),
        new CurrencyInfo(kj.bor(-1325036811), kj.bor(-1325036849), 2),
        new CurrencyInfo(kj.bor(-1325036835), kj.bor(-1325036841), 2),
        new CurrencyInfo(kj.bor(-1325036890), kj.bor(-1325036880), 2),
        new CurrencyInfo(kj.bor(-1325036909), kj.bor(-1325036947), 2),
        new CurrencyInfo(kj.bor(-1325036983), kj.bor(-1325036989), 2),
        new CurrencyInfo(kj.bor(-1325037016), kj.bor(-1325037022), 2),
        new CurrencyInfo(kj.bor(-1325037008), kj.bor(-1325037046), 0),
        new CurrencyInfo(kj.bor(-1325037035), kj.bor(-1325036561), 2),
        new CurrencyInfo(kj.bor(-1325036555), kj.bor(-1325036593), 2),
        new CurrencyInfo(kj.bor(-1325036616), kj.bor(-1325036622), 0),
        new CurrencyInfo(kj.bor(-1325036698), kj.bor(-1325036688), 2),
        new CurrencyInfo(kj.bor(-1325036732), kj.bor(-1325036706), 2),
        new CurrencyInfo(kj.bor(-1325036763), kj.bor(-1325036737), 2),
        new CurrencyInfo(kj.bor(-1325036787), kj.bor(-1325036793), 0),
        new CurrencyInfo(kj.bor(-1325036784), kj.bor(-1325036310), 0),
        new CurrencyInfo(kj.bor(-1325036313), kj.bor(-1325036303), 2),
        new CurrencyInfo(kj.bor(-1325036342), kj.bor(-1325036348), 0),
        new CurrencyInfo(kj.bor(-1325036374), kj.bor(-1325036380), 0),
        new CurrencyInfo(kj.bor(-1325036368), kj.bor(-1325036406), 0),
        new CurrencyInfo(kj.bor(-1325036412), kj.bor(-1325036386), 0),
        new CurrencyInfo(kj.bor(-1325036461), kj.bor(-1325036499), 0),
        new CurrencyInfo(kj.bor(-1325036050), kj.bor(-1325036040), 0),
        new CurrencyInfo(kj.bor(-1325036100), kj.bor(-1325036106), 0),
        new CurrencyInfo(kj.bor(-1325036212), kj.bor(-1325036218), 2),
        new CurrencyInfo(kj.bor(-1325036250), kj.bor(-1325036240), 0),
        new CurrencyInfo(kj.bor(-1325035800), kj.bor(-1325035806), 0),
        new CurrencyInfo(kj.bor(-1325035829), kj.bor(-1325035835), 0),
        new CurrencyInfo(kj.bor(-1325035821), kj.bor(-1325035859), 0),
        new CurrencyInfo(kj.bor(-1325035844), kj.bor(-1325035850), 0),
        new CurrencyInfo(kj.bor(-1325035900), kj.bor(-1325035874), 0),
        new CurrencyInfo(kj.bor(-1325035926), kj.bor(-1325035932), 0),
        new CurrencyInfo(kj.bor(-1325035975), kj.bor(-1325035981), 0),
        new CurrencyInfo(kj.bor(-1325027167), kj.bor(-1325036004), 0),
        new CurrencyInfo(kj.bor(-1325035616), kj.bor(-1325035590), 2),
        new CurrencyInfo(kj.bor(-1325035636), kj.bor(-1325035642), 2),
        new CurrencyInfo(kj.bor(-1325035629), kj.bor(-1325035667), 2),
        new CurrencyInfo(kj.bor(-1325035661), kj.bor(-1325035699), 2)};
    }

    private sealed partial class CodeMatcher
    {
      /// <summary>
      /// Requested code for one lookup; it is public so GetDecimalPlacesForCode can assign it right
      /// after construction. Each lookup creates its own CodeMatcher, so simultaneous lookups never
      /// share this field.
      /// </summary>
      public string code;
      /// <summary>
      /// Leaves code null; GetDecimalPlacesForCode assigns it before the matcher is used as a
      /// predicate.
      /// </summary>
      public CodeMatcher()
      {
      }
    }
  }
}
