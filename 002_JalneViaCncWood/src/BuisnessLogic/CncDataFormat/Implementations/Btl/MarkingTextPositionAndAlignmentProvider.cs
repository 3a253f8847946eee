/*
 * Maps a marking text's fixed flag, vertical position and horizontal position to an integer code
 * for BTL output. It uses a table of eighteen entries filled once in the constructor.
 * CalculateNumber builds a string key from a text in the same way and reads the table, falling
 * back to a default code when no entry matches.
 */
using System.Collections.Generic;
using JalneVia.ElementUtils;
using JalneVia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

namespace JalneVia.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// Keys are the three values' text joined with no separator, so each combination gives one
        /// key. Dictionary.Add throws on a duplicate key, so all eighteen combinations added here
        /// must stay distinct.
        /// </summary>
        Dictionary<string,int> _positionBits ;
        public MarkingTextPositionAndAlignmentProvider()
        {
            _positionBits = new Dictionary<string, int>();
            _positionBits.Add($"{BtlMarkingTextYesNo.NotFixed}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Upper}", 147);
            _positionBits.Add($"{BtlMarkingTextYesNo.NotFixed}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Middle}", 163);
            _positionBits.Add($"{BtlMarkingTextYesNo.NotFixed}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Bottom}", 195);
            _positionBits.Add($"{BtlMarkingTextYesNo.NotFixed}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Upper}", 149);
            _positionBits.Add($"{BtlMarkingTextYesNo.NotFixed}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Middle}", 165);
            _positionBits.Add($"{BtlMarkingTextYesNo.NotFixed}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Bottom}", 197);
            _positionBits.Add($"{BtlMarkingTextYesNo.NotFixed}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Upper}", 153);
            _positionBits.Add($"{BtlMarkingTextYesNo.NotFixed}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Middle}", 169);
            _positionBits.Add($"{BtlMarkingTextYesNo.NotFixed}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Bottom}", 201);
            _positionBits.Add($"{BtlMarkingTextYesNo.Fixed}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Upper}", 146);
            _positionBits.Add($"{BtlMarkingTextYesNo.Fixed}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Middle}", 162);
            _positionBits.Add($"{BtlMarkingTextYesNo.Fixed}{BtlMarkingVerticalPosition.Top}{BtlMarkingHorizontalPosition.Bottom}", 194);
            _positionBits.Add($"{BtlMarkingTextYesNo.Fixed}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Upper}", 148);
            _positionBits.Add($"{BtlMarkingTextYesNo.Fixed}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Middle}", 164);
            _positionBits.Add($"{BtlMarkingTextYesNo.Fixed}{BtlMarkingVerticalPosition.Middle}{BtlMarkingHorizontalPosition.Bottom}", 196);
            _positionBits.Add($"{BtlMarkingTextYesNo.Fixed}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Upper}", 152);
            _positionBits.Add($"{BtlMarkingTextYesNo.Fixed}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Middle}", 168);
            _positionBits.Add($"{BtlMarkingTextYesNo.Fixed}{BtlMarkingVerticalPosition.Bottom}{BtlMarkingHorizontalPosition.Bottom}", 200);


        }

        public int CalculateNumber(BTLxXml.TextType txt)
        {
            // 197 is the table's value for NotFixed, Middle and Bottom. It is returned when the
            // key is absent, and also when reading the text throws, because the empty catch keeps
            // the current result.
            int result = 197;
            try
            {
                // A text flagged RotatedAsOverllaping gets 1093 whatever its positions, and the
                // table is never consulted.
                if(txt.RotatedAsOverllaping) return 1093;

                // The key is built in the same order and format as the constructor's keys. A match
                // needs the three properties to format to the same text as the enum members used
                // there, for example NotFixed, Top and Upper giving 147.
                var key = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";
                if (_positionBits.ContainsKey(key)){
                    result = _positionBits[key];
                }

                
            }
            catch { }
            return result;
            
        }

    }
}
