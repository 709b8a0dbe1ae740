/*
 * Rewrites a string in place by running one of two ordered tables of search and replacement pairs
 * over it, each entry being an id passed to A.StringDecoder.Decode. NormalizeSpecialCharacters
 * chooses the table: if the text contains either of two marker strings it uses
 * MarkedTextReplacements, and otherwise PlainTextReplacements. In both cases the table runs only
 * when a further gate string is also present. ApplyReplacements walks the chosen table two entries
 * at a time, so each pair works on the output of the pairs before it. Both tables are static, so
 * every MainWindow instance uses the same ones.
 */
using System;
using System.Windows.Forms;

namespace PSTConverterWizard
{
    public partial class MainWindow : Form
    {
        // Marks a pair whose match is removed instead of replaced.
        private const int RemoveMatch = -1;

        // Pairs of (search, replacement) string ids, applied in order.
        private static readonly int[] MarkedTextReplacements =
        {
            36679, RemoveMatch, 36692, 36705, 36708, 36721, 36724, 36737,
            36740, 36753, 36756, 36769, 36772, 36785, 36788, 36801,
            36804, 36817, 36820, 36833, 36836, 36849, 36852, 36865,
            36868, 36881, 36884, RemoveMatch, 36897, 36910, 36913, 36926,
            36929, 36942, 36945, 36958, 36961, 36974, 36977, 36990,
            36993, 37006, 37009, 37022, 37025, 37038, 37041, 37054,
            37057, 37070, 37073, 37086, 37089, 37102, 37105, 37118,
            37121, 37134, 37137, 37150, 37153, 37166, 37169, 37182,
            37185, 37198, 37201, 37214, 37217, 37230, 37233, 37246,
            37249, 37262, 37265, 37278, 37281, 37294, 37297, 37310,
            37313, 37326, 37329, 37342, 37345, 37358, 37361, 37374,
            37377, 37390, 37393, 37406, 37409, 37422, 37425, 37438,
            37441, 37454, 37457, 37470, 37473, 37486, 37489, 37502,
            37505, 37518, 37521, 37534, 37537, 37550, 37553, RemoveMatch,
            37566, 37579, 37582, 37595, 37598, 37611, 37614, 37627,
            37630, 37643, 37646, 37659, 37662, 37675, 37678, 37691,
            37694, 37707, 37710, 37723, 37726, 37739, 37742, 37755,
            37758, 37771, 37774, 37787, 37790, 37803, 37806, 37819,
            37822, 37835, 37838, 37851, 37854, 37867, 37870, 37883,
            37886, 37899, 37902, 37915, 37918, 37931, 37934, 37947,
            37950, 37963, 37966, 37979, 37982, 37995, 37998, 38011,
            38014, 38027, 38030, 38043, 38046, 38059, 38062, 38075,
            38078, 38091, 38094, 38107, 38110, 38123, 38126, 38139,
            38142, 38155, 38158, 38171, 38174, 38187, 38190, 38203,
            38206, 38225, 38228, RemoveMatch, 38247, RemoveMatch, 5596, 25958
        };

        // Pairs of (search, replacement) string ids, applied in order.
        private static readonly int[] PlainTextReplacements =
        {
            38250, 38247, 38261, 37470, 38272, 37486, 38283, 37502,
            38294, 37518, 38305, 37534, 38316, 37550, 38327, 37579,
            38338, 37595, 38349, 37611, 38360, 37627, 38371, 37643,
            38382, RemoveMatch, 38393, 37707, 38404, 37723, 38415, 37739,
            38426, 37755, 38437, 37771, 38448, 37787, 38459, RemoveMatch,
            38470, 37819, 38481, 37835, 38492, 37342, 38503, 37851,
            38514, 37867, 38525, 37883, 38536, 37899, 38547, 37915,
            38558, 37931, 38569, 37947, 38580, 38247, 38591, 37979,
            38602, 37995, 38613, 38011, 38624, 38027, 38635, 38043,
            38646, 38059, 38657, RemoveMatch, 38668, 38091, 38679, 38107,
            38690, 38123, 38701, 38139, 38712, 38155, 38723, 38203,
            38734, RemoveMatch, 38745, RemoveMatch, 38756, RemoveMatch, 38767, RemoveMatch,
            38778, RemoveMatch, 38789, RemoveMatch, 38800, RemoveMatch, 38811, 36849,
            38822, RemoveMatch, 38833, RemoveMatch, 38844, 14418, 38855, RemoveMatch,
            38866, RemoveMatch, 38877, RemoveMatch, 38888, RemoveMatch, 38899, RemoveMatch,
            38910, RemoveMatch, 38921, RemoveMatch, 38932, RemoveMatch, 38943, RemoveMatch,
            38954, 37102, 38965, RemoveMatch, 38976, RemoveMatch, 38987, RemoveMatch,
            38998, 39009, 39012, 5637, 39023, 39034, 39037, 39048,
            39051, 5596, 39062, 39073, 39078, 39089, 39092, 31915,
            39103, 39114, 39117, 39128, 39131, 39142, 39145, 32147,
            39156, 34503, 39167, 31918, 39178, 32247, 39189, 36676,
            39200, 32094, 39211, 39222, 39225, 39236, 39239, 39250,
            39253, RemoveMatch, 39264, 39275, 39278, 39289, 39292, 37214,
            39303, 39314, 39317, 39328, 39331, 39342, 39345, 39356,
            39359, 39370, 39373, 37406, 38547, 37915, 39384, 39395,
            39398, 39409, 39412, 39423, 39426, 39437, 39440, 39451,
            39454, 39465, 39468, 39479, 39482, 39493, 39496, 39507,
            39510, 39521, 39524, 37659, 39535, 39546, 39264, 39275
        };

        /// <summary>
        /// Changes reach the caller through the ref parameter even if a later step throws, because
        /// ApplyReplacements stores text after each pair.
        /// </summary>
        private void NormalizeSpecialCharacters(ref string text)
        {
            // The empty catch swallows every exception, including the one IndexOf throws when text
            // is null, so the method never reports failure and text keeps whatever replacements
            // ran before the throw.
            try
            {
                // Either marker, found anywhere in the text and compared without regard to case,
                // sends the text to the marked table.
                bool hasMarker = text.IndexOf(A.StringDecoder.Decode(36644), 0,
                                     StringComparison.OrdinalIgnoreCase) >= 0 ||
                                 text.IndexOf(A.StringDecoder.Decode(36665), 0,
                                     StringComparison.OrdinalIgnoreCase) >= 0;
                // The two branches are exclusive, so text with a marker never reaches the plain
                // table even when its own gate string is present.
                if (hasMarker)
                {
                    // Unlike the marker test, this overload compares with the current culture and
                    // is case-sensitive; if it finds nothing, text is left untouched even though a
                    // marker was found.
                    if (text.IndexOf(A.StringDecoder.Decode(36676), 0) >= 0)
                    {
                        ApplyReplacements(ref text, MarkedTextReplacements);
                    }
                }
                else
                {
                    // Text with no marker needs this different gate string before the plain table
                    // runs.
                    if (text.IndexOf(A.StringDecoder.Decode(32147), 0) >= 0)
                    {
                        ApplyReplacements(ref text, PlainTextReplacements);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pairs run in sequence, so their order in the table matters: text produced by one
        /// replacement can be matched by a later search.
        /// </summary>
        private static void ApplyReplacements(ref string text, int[] pairs)
        {
            // Stepping by two while i + 1 < Length means an odd trailing entry is skipped instead
            // of read out of range; for a table of 4 entries, i takes the values 0 and 2.
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                // For the first marked pair, pairs[1] is RemoveMatch, so every occurrence of the
                // string for id 36679 is replaced by an empty string, which deletes it.
                string replacement = pairs[i + 1] == RemoveMatch
                    ? string.Empty
                    : A.StringDecoder.Decode(pairs[i + 1]);
                // string.Replace compares ordinally and case-sensitively and replaces every
                // occurrence, returning a new string that is written back through the ref
                // parameter.
                text = text.Replace(A.StringDecoder.Decode(pairs[i]), replacement);
            }
        }
    }
}
