/*
 * Turns color names into System.Drawing colors and brushes, and checks a name against the same
 * fixed list of names. 色取得color and 色取得brushes lowercase a string, match it whole against one
 * shared set of named colors, and return the matching Color or the matching entry of Brushes.
 * 色名取得brushes takes the ToString text of any object, matches it case-sensitively against the same
 * names in mixed case, and returns that name. The three share no state and need no call order, and
 * anything they cannot match gives black or "Black" rather than an error. A name returned by
 * 色名取得brushes, once lowercased, is always a label of the other two, so it can be passed straight
 * on, while a null argument makes each of them throw NullReferenceException before any match.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ADODB;


using System.ComponentModel.Design;




namespace hanbai200
{
    partial class clfun
    {

        /// <summary>
        /// Gets a Color by name through one switch: the name is lowercased, compared whole against
        /// each label, and the matching static property of Color is returned. Worked case:
        /// "SkyBlue" becomes "skyblue" and returns Color.SkyBlue, whose Name is "SkyBlue", a form
        /// 色名取得brushes accepts unchanged. An unmatched name also returns Color.Black, so a caller
        /// cannot tell from the result alone whether "black" was asked for or the name was not
        /// recognised.
        /// </summary>
        static public System.Drawing.Color  色取得color(string get_color_name)
        {
            string Ins_col = get_color_name.ToLower();

            // A string switch compares each label by exact, ordinal equality, and every label here
            // appears once, so the result depends only on the text and never on where a label sits
            // in the list.
            switch (Ins_col)
            {
                // Labels run in alphabetical order of name, with one pair swapped further down. To
                // add a color, add a lowercase label here, the same label returning a Brushes
                // entry in 色取得brushes, and the mixed-case name in 色名取得brushes. If one is left out,
                // the three lookups disagree, for example a name that yields a real Color here but
                // "Black" from the name check.
                case "aliceblue":
                    return System.Drawing.Color.AliceBlue;

                case "antiquewhite":
                    return System.Drawing.Color.AntiqueWhite;

                case "aqua":
                    return System.Drawing.Color.Aqua;

                case "aquamarine":
                    return System.Drawing.Color.Aquamarine;

                case "azure":
                    return System.Drawing.Color.Azure;


                case "beige":
                    return System.Drawing.Color.Beige;

                case "bisque":
                    return System.Drawing.Color.Bisque;

                // The explicit "black" label and the default below return the same Color.Black, so
                // for this method the input "black" and any unknown name give identical results.
                case "black":
                    return System.Drawing.Color.Black;

                case "blanchedalmond":
                    return System.Drawing.Color.BlanchedAlmond;

                case "blue":
                    return System.Drawing.Color.Blue;

                case "blueviolet":
                    return System.Drawing.Color.BlueViolet;

                case "brown":
                    return System.Drawing.Color.Brown;

                case "burlywood":
                    return System.Drawing.Color.BurlyWood;

                case "cadetblue":
                    return System.Drawing.Color.CadetBlue;

                case "chartreuse":
                    return System.Drawing.Color.Chartreuse;

                case "coral":
                    return System.Drawing.Color.Coral;

                case "cornflowerblue":
                    return System.Drawing.Color.CornflowerBlue;

                case "cornsilk":
                    return System.Drawing.Color.Cornsilk;

                case "crimson":
                    return System.Drawing.Color.Crimson;

                case "cyan":
                    return System.Drawing.Color.Cyan;

                case "darkblue":
                    return System.Drawing.Color.DarkBlue;

                case "darkcyan":
                    return System.Drawing.Color.DarkCyan;

                case "darkgray":
                    return System.Drawing.Color.DarkGray;

                case "darkgreen":
                    return System.Drawing.Color.DarkGreen;

                case "darkkhaki":
                    return System.Drawing.Color.DarkKhaki;

                case "darkmagenta":
                    return System.Drawing.Color.DarkMagenta;

                case "darkolivegreen":
                    return System.Drawing.Color.DarkOliveGreen;

                case "darkorchid":
                    return System.Drawing.Color.DarkOrchid;

                case "darkred":
                    return System.Drawing.Color.DarkRed;

                case "darksalmon":
                    return System.Drawing.Color.DarkSalmon;

                case "darkseagreen":
                    return System.Drawing.Color.DarkSeaGreen;

                case "darkslateblue":
                    return System.Drawing.Color.DarkSlateBlue;

                case "darkslategray":
                    return System.Drawing.Color.DarkSlateGray;

                // This name and two others, medium turquoise and olive drab, also match with
                // exactly one trailing space. Checked case by case, no other label allows padding.
                // "darkturquoise" followed by two spaces, or preceded by one, still falls to
                // Black.
                case "darkturquoise":
                case "darkturquoise ":
                    return System.Drawing.Color.DarkTurquoise;

                case "darkviolet":
                    return System.Drawing.Color.DarkViolet;

                case "deeppink":
                    return System.Drawing.Color.DeepPink;

                case "deepskyblue":
                    return System.Drawing.Color.DeepSkyBlue;

                case "dimgray":
                    return System.Drawing.Color.DimGray;

                case "dodgerblue":
                    return System.Drawing.Color.DodgerBlue;

                case "firebrick":
                    return System.Drawing.Color.Firebrick;

                case "floralwhite":
                    return System.Drawing.Color.FloralWhite;

                case "forestgreen":
                    return System.Drawing.Color.ForestGreen;

                case "fuchsia":
                    return System.Drawing.Color.Fuchsia;

                case "gainsboro":
                    return System.Drawing.Color.Gainsboro;

                case "ghostwhite":
                    return System.Drawing.Color.GhostWhite;

                // Only the "gray" spelling is listed, both here and in the dark, dim, light, slate
                // and dark or light slate variants. "grey", "lightgrey" or "darkslategrey"
                // therefore match nothing and return Black.
                case "gray":
                    return System.Drawing.Color.Gray;

                case "green":
                    return System.Drawing.Color.Green;

                case "greenyellow":
                    return System.Drawing.Color.GreenYellow;

                case "honeydew":
                    return System.Drawing.Color.Honeydew;

                case "hotpink":
                    return System.Drawing.Color.HotPink;

                case "indianred":
                    return System.Drawing.Color.IndianRed;

                case "indigo":
                    return System.Drawing.Color.Indigo;

                case "ivory":
                    return System.Drawing.Color.Ivory;

                case "khaki":
                    return System.Drawing.Color.Khaki;

                case "lavender":
                    return System.Drawing.Color.Lavender;

                case "lavenderblush":
                    return System.Drawing.Color.LavenderBlush;

                case "lawngreen":
                    return System.Drawing.Color.LawnGreen;

                case "lemonchiffon":
                    return System.Drawing.Color.LemonChiffon;

                // Labels match whole strings, not prefixes. "lightblue" matches, but "light" or
                // "lightblu" alone returns Black, and so does "light blue", because spaces inside
                // the name are not removed.
                case "lightblue":
                    return System.Drawing.Color.LightBlue;

                case "lightcoral":
                    return System.Drawing.Color.LightCoral;

                case "lightcyan":
                    return System.Drawing.Color.LightCyan;

                case "lightgoldenrodyellow":
                    return System.Drawing.Color.LightGoldenrodYellow;

                case "lightgray":
                    return System.Drawing.Color.LightGray;

                case "lightgreen":
                    return System.Drawing.Color.LightGreen;

                case "lightpink":
                    return System.Drawing.Color.LightPink;

                case "lightsalmon":
                    return System.Drawing.Color.LightSalmon;

                case "lightseagreen":
                    return System.Drawing.Color.LightSeaGreen;

                case "lightskyblue":
                    return System.Drawing.Color.LightSkyBlue;

                case "lightslategray":
                    return System.Drawing.Color.LightSlateGray;

                case "lightsteelblue":
                    return System.Drawing.Color.LightSteelBlue;

                case "lightyellow":
                    return System.Drawing.Color.LightYellow;

                case "lime":
                    return System.Drawing.Color.Lime;

                case "limegreen":
                    return System.Drawing.Color.LimeGreen;

                case "linen":
                    return System.Drawing.Color.Linen;

                case "magenta":
                    return System.Drawing.Color.Magenta;

                case "mediumaquamarine":
                    return System.Drawing.Color.MediumAquamarine;

                case "mediumblue":
                    return System.Drawing.Color.MediumBlue;

                case "mediumorchid":
                    return System.Drawing.Color.MediumOrchid;

                case "mediumpurple":
                    return System.Drawing.Color.MediumPurple;

                case "mediumseagreen":
                    return System.Drawing.Color.MediumSeaGreen;

                case "mediumslateblue":
                    return System.Drawing.Color.MediumSlateBlue;

                case "mediumspringgreen":
                    return System.Drawing.Color.MediumSpringGreen;

                // The second label matches input such as "MediumTurquoise " after lowercasing,
                // with one trailing space. Both labels return the same Color.
                case "mediumturquoise":
                case "mediumturquoise ":
                    return System.Drawing.Color.MediumTurquoise;

                case "mediumvioletred":
                    return System.Drawing.Color.MediumVioletRed;

                case "midnightblue":
                    return System.Drawing.Color.MidnightBlue;

                case "mintcream":
                    return System.Drawing.Color.MintCream;

                case "mistyrose":
                    return System.Drawing.Color.MistyRose;

                case "moccasin":
                    return System.Drawing.Color.Moccasin;

                case "navajowhite":
                    return System.Drawing.Color.NavajoWhite;

                case "navy":
                    return System.Drawing.Color.Navy;

                case "oldlace":
                    return System.Drawing.Color.OldLace;

                case "olive":
                    return System.Drawing.Color.Olive;

                // As with the two turquoise entries, the padded label lets "OliveDrab " match. The
                // name followed by a tab, a newline or a second space does not match and returns
                // Black.
                case "olivedrab":
                case "olivedrab ":
                    return System.Drawing.Color.OliveDrab;

                // "orangered" sits before "orange", out of alphabetical order. Because labels
                // match whole strings, "orange" can never reach this label and "orangered" can
                // never reach the next, so the order has no effect on results.
                case "orangered":
                    return System.Drawing.Color.OrangeRed;

                case "orange":
                    return System.Drawing.Color.Orange;

                case "orchid":
                    return System.Drawing.Color.Orchid;

                case "palegoldenrod":
                    return System.Drawing.Color.PaleGoldenrod;

                case "palegreen":
                    return System.Drawing.Color.PaleGreen;

                case "paleturquoise":
                    return System.Drawing.Color.PaleTurquoise;

                case "palevioletred":
                    return System.Drawing.Color.PaleVioletRed;

                case "papayawhip":
                    return System.Drawing.Color.PapayaWhip;

                case "peachpuff":
                    return System.Drawing.Color.PeachPuff;

                case "pink":
                    return System.Drawing.Color.Pink;

                case "plum":
                    return System.Drawing.Color.Plum;

                case "powderblue":
                    return System.Drawing.Color.PowderBlue;

                case "purple":
                    return System.Drawing.Color.Purple;

                case "red":
                    return System.Drawing.Color.Red;

                case "rosybrown":
                    return System.Drawing.Color.RosyBrown;

                case "royalblue":
                    return System.Drawing.Color.RoyalBlue;

                case "salmon":
                    return System.Drawing.Color.Salmon;

                case "seagreen":
                    return System.Drawing.Color.SeaGreen;

                case "seashell":
                    return System.Drawing.Color.SeaShell;

                case "silver":
                    return System.Drawing.Color.Silver;

                case "skyblue":
                    return System.Drawing.Color.SkyBlue;

                case "slateblue":
                    return System.Drawing.Color.SlateBlue;

                case "slategray":
                    return System.Drawing.Color.SlateGray;

                case "snow":
                    return System.Drawing.Color.Snow;

                case "springgreen":
                    return System.Drawing.Color.SpringGreen;

                case "steelblue":
                    return System.Drawing.Color.SteelBlue;

                case "tan":
                    return System.Drawing.Color.Tan;

                case "teal":
                    return System.Drawing.Color.Teal;

                case "thistle":
                    return System.Drawing.Color.Thistle;

                case "tomato":
                    return System.Drawing.Color.Tomato;

                case "turquoise":
                    return System.Drawing.Color.Turquoise;

                case "violet":
                    return System.Drawing.Color.Violet;

                case "wheat":
                    return System.Drawing.Color.Wheat;

                case "white":
                    return System.Drawing.Color.White;

                case "whitesmoke":
                    return System.Drawing.Color.WhiteSmoke;

                case "yellow":
                    return System.Drawing.Color.Yellow;

                case "yellowgreen":
                    return System.Drawing.Color.YellowGreen;

                // Every name without a label ends here: misspellings, padded or prefixed text, and
                // names outside this list such as "gold", "maroon" or "transparent". Returning
                // Black instead of throwing means a bad name does not stop the caller, but it is
                // drawn in black with no warning.
                default:
                    return System.Drawing.Color.Black;

            }
        
        }



        /// <summary>
        /// Works exactly as 色取得color, with the same lowercased labels, the same three padded
        /// variants and the same black fallback, but returns the matching property of Brushes. The
        /// brush comes from Brushes and is not created here, so this method allocates nothing and
        /// the caller does not own the result and should not dispose it. Worked case: "Tomato"
        /// lowercases to "tomato" and returns Brushes.Tomato, while "tomatoes" returns
        /// Brushes.Black.
        /// </summary>
        static public System.Drawing.Brush  色取得brushes(string get_color_name)
        {
            // This is the same lowercasing as in 色取得color, under the current culture and without
            // trimming, so a name matches here exactly when it matches there.
            string Ins_col = get_color_name.ToLower();

            // Each label here must equal its counterpart in 色取得color. The two switches are
            // separate lists, so a label changed in only one would make the same name give a real
            // Color but a black Brush, or the reverse.
            switch (Ins_col)
            {
                case "aliceblue":
                    return System.Drawing.Brushes.AliceBlue;

                case "antiquewhite":
                    return System.Drawing.Brushes.AntiqueWhite;

                case "aqua":
                    return System.Drawing.Brushes.Aqua;

                case "aquamarine":
                    return System.Drawing.Brushes.Aquamarine;

                case "azure":
                    return System.Drawing.Brushes.Azure;


                case "beige":
                    return System.Drawing.Brushes.Beige;

                case "bisque":
                    return System.Drawing.Brushes.Bisque;

                // As in 色取得color, the listed "black" and the default give the same brush. A fill
                // with Brushes.Black may therefore mean either that black was asked for or that
                // the name was not recognised.
                case "black":
                    return System.Drawing.Brushes.Black;

                case "blanchedalmond":
                    return System.Drawing.Brushes.BlanchedAlmond;

                case "blue":
                    return System.Drawing.Brushes.Blue;

                case "blueviolet":
                    return System.Drawing.Brushes.BlueViolet;

                case "brown":
                    return System.Drawing.Brushes.Brown;

                case "burlywood":
                    return System.Drawing.Brushes.BurlyWood;

                case "cadetblue":
                    return System.Drawing.Brushes.CadetBlue;

                case "chartreuse":
                    return System.Drawing.Brushes.Chartreuse;

                case "coral":
                    return System.Drawing.Brushes.Coral;

                case "cornflowerblue":
                    return System.Drawing.Brushes.CornflowerBlue;

                case "cornsilk":
                    return System.Drawing.Brushes.Cornsilk;

                case "crimson":
                    return System.Drawing.Brushes.Crimson;

                case "cyan":
                    return System.Drawing.Brushes.Cyan;

                case "darkblue":
                    return System.Drawing.Brushes.DarkBlue;

                case "darkcyan":
                    return System.Drawing.Brushes.DarkCyan;

                case "darkgray":
                    return System.Drawing.Brushes.DarkGray;

                case "darkgreen":
                    return System.Drawing.Brushes.DarkGreen;

                case "darkkhaki":
                    return System.Drawing.Brushes.DarkKhaki;

                case "darkmagenta":
                    return System.Drawing.Brushes.DarkMagenta;

                case "darkolivegreen":
                    return System.Drawing.Brushes.DarkOliveGreen;

                case "darkorchid":
                    return System.Drawing.Brushes.DarkOrchid;

                case "darkred":
                    return System.Drawing.Brushes.DarkRed;

                case "darksalmon":
                    return System.Drawing.Brushes.DarkSalmon;

                case "darkseagreen":
                    return System.Drawing.Brushes.DarkSeaGreen;

                case "darkslateblue":
                    return System.Drawing.Brushes.DarkSlateBlue;

                case "darkslategray":
                    return System.Drawing.Brushes.DarkSlateGray;

                // This is the padded variant as in 色取得color. The same three names, and only those,
                // take one trailing space here.
                case "darkturquoise":
                case "darkturquoise ":
                    return System.Drawing.Brushes.DarkTurquoise;

                case "darkviolet":
                    return System.Drawing.Brushes.DarkViolet;

                case "deeppink":
                    return System.Drawing.Brushes.DeepPink;

                case "deepskyblue":
                    return System.Drawing.Brushes.DeepSkyBlue;

                case "dimgray":
                    return System.Drawing.Brushes.DimGray;

                case "dodgerblue":
                    return System.Drawing.Brushes.DodgerBlue;

                case "firebrick":
                    return System.Drawing.Brushes.Firebrick;

                case "floralwhite":
                    return System.Drawing.Brushes.FloralWhite;

                case "forestgreen":
                    return System.Drawing.Brushes.ForestGreen;

                case "fuchsia":
                    return System.Drawing.Brushes.Fuchsia;

                case "gainsboro":
                    return System.Drawing.Brushes.Gainsboro;

                case "ghostwhite":
                    return System.Drawing.Brushes.GhostWhite;

                // Only "gray" spellings are listed, so "grey" and its dark, dim, light and slate
                // forms return Brushes.Black, the same way 色取得color returns Color.Black for them.
                case "gray":
                    return System.Drawing.Brushes.Gray;

                case "green":
                    return System.Drawing.Brushes.Green;

                case "greenyellow":
                    return System.Drawing.Brushes.GreenYellow;

                case "honeydew":
                    return System.Drawing.Brushes.Honeydew;

                case "hotpink":
                    return System.Drawing.Brushes.HotPink;

                case "indianred":
                    return System.Drawing.Brushes.IndianRed;

                case "indigo":
                    return System.Drawing.Brushes.Indigo;

                case "ivory":
                    return System.Drawing.Brushes.Ivory;

                case "khaki":
                    return System.Drawing.Brushes.Khaki;

                case "lavender":
                    return System.Drawing.Brushes.Lavender;

                case "lavenderblush":
                    return System.Drawing.Brushes.LavenderBlush;

                case "lawngreen":
                    return System.Drawing.Brushes.LawnGreen;

                case "lemonchiffon":
                    return System.Drawing.Brushes.LemonChiffon;

                // Spaces inside a name are kept, so "Light Blue" lowercases to "light blue", finds
                // no label and returns Brushes.Black.
                case "lightblue":
                    return System.Drawing.Brushes.LightBlue;

                case "lightcoral":
                    return System.Drawing.Brushes.LightCoral;

                case "lightcyan":
                    return System.Drawing.Brushes.LightCyan;

                case "lightgoldenrodyellow":
                    return System.Drawing.Brushes.LightGoldenrodYellow;

                case "lightgray":
                    return System.Drawing.Brushes.LightGray;

                case "lightgreen":
                    return System.Drawing.Brushes.LightGreen;

                case "lightpink":
                    return System.Drawing.Brushes.LightPink;

                case "lightsalmon":
                    return System.Drawing.Brushes.LightSalmon;

                case "lightseagreen":
                    return System.Drawing.Brushes.LightSeaGreen;

                case "lightskyblue":
                    return System.Drawing.Brushes.LightSkyBlue;

                case "lightslategray":
                    return System.Drawing.Brushes.LightSlateGray;

                case "lightsteelblue":
                    return System.Drawing.Brushes.LightSteelBlue;

                case "lightyellow":
                    return System.Drawing.Brushes.LightYellow;

                case "lime":
                    return System.Drawing.Brushes.Lime;

                case "limegreen":
                    return System.Drawing.Brushes.LimeGreen;

                case "linen":
                    return System.Drawing.Brushes.Linen;

                case "magenta":
                    return System.Drawing.Brushes.Magenta;

                case "mediumaquamarine":
                    return System.Drawing.Brushes.MediumAquamarine;

                case "mediumblue":
                    return System.Drawing.Brushes.MediumBlue;

                case "mediumorchid":
                    return System.Drawing.Brushes.MediumOrchid;

                case "mediumpurple":
                    return System.Drawing.Brushes.MediumPurple;

                case "mediumseagreen":
                    return System.Drawing.Brushes.MediumSeaGreen;

                case "mediumslateblue":
                    return System.Drawing.Brushes.MediumSlateBlue;

                case "mediumspringgreen":
                    return System.Drawing.Brushes.MediumSpringGreen;

                // The padded label lets "MediumTurquoise " with one trailing space match, as in
                // the Color lookup.
                case "mediumturquoise":
                case "mediumturquoise ":
                    return System.Drawing.Brushes.MediumTurquoise;

                case "mediumvioletred":
                    return System.Drawing.Brushes.MediumVioletRed;

                case "midnightblue":
                    return System.Drawing.Brushes.MidnightBlue;

                case "mintcream":
                    return System.Drawing.Brushes.MintCream;

                case "mistyrose":
                    return System.Drawing.Brushes.MistyRose;

                case "moccasin":
                    return System.Drawing.Brushes.Moccasin;

                case "navajowhite":
                    return System.Drawing.Brushes.NavajoWhite;

                case "navy":
                    return System.Drawing.Brushes.Navy;

                case "oldlace":
                    return System.Drawing.Brushes.OldLace;

                case "olive":
                    return System.Drawing.Brushes.Olive;

                // The padded label lets "OliveDrab " match, and this is the last of the three
                // padded entries in this switch.
                case "olivedrab":
                case "olivedrab ":
                    return System.Drawing.Brushes.OliveDrab;

                // This keeps the same orangered-before-orange placement as 色取得color. Whole-string
                // matching makes the order irrelevant to the result.
                case "orangered":
                    return System.Drawing.Brushes.OrangeRed;

                case "orange":
                    return System.Drawing.Brushes.Orange;

                case "orchid":
                    return System.Drawing.Brushes.Orchid;

                case "palegoldenrod":
                    return System.Drawing.Brushes.PaleGoldenrod;

                case "palegreen":
                    return System.Drawing.Brushes.PaleGreen;

                case "paleturquoise":
                    return System.Drawing.Brushes.PaleTurquoise;

                case "palevioletred":
                    return System.Drawing.Brushes.PaleVioletRed;

                case "papayawhip":
                    return System.Drawing.Brushes.PapayaWhip;

                case "peachpuff":
                    return System.Drawing.Brushes.PeachPuff;

                case "pink":
                    return System.Drawing.Brushes.Pink;

                case "plum":
                    return System.Drawing.Brushes.Plum;

                case "powderblue":
                    return System.Drawing.Brushes.PowderBlue;

                case "purple":
                    return System.Drawing.Brushes.Purple;

                case "red":
                    return System.Drawing.Brushes.Red;

                case "rosybrown":
                    return System.Drawing.Brushes.RosyBrown;

                case "royalblue":
                    return System.Drawing.Brushes.RoyalBlue;

                case "salmon":
                    return System.Drawing.Brushes.Salmon;

                case "seagreen":
                    return System.Drawing.Brushes.SeaGreen;

                case "seashell":
                    return System.Drawing.Brushes.SeaShell;

                case "silver":
                    return System.Drawing.Brushes.Silver;

                case "skyblue":
                    return System.Drawing.Brushes.SkyBlue;

                case "slateblue":
                    return System.Drawing.Brushes.SlateBlue;

                case "slategray":
                    return System.Drawing.Brushes.SlateGray;

                case "snow":
                    return System.Drawing.Brushes.Snow;

                case "springgreen":
                    return System.Drawing.Brushes.SpringGreen;

                case "steelblue":
                    return System.Drawing.Brushes.SteelBlue;

                case "tan":
                    return System.Drawing.Brushes.Tan;

                case "teal":
                    return System.Drawing.Brushes.Teal;

                case "thistle":
                    return System.Drawing.Brushes.Thistle;

                case "tomato":
                    return System.Drawing.Brushes.Tomato;

                case "turquoise":
                    return System.Drawing.Brushes.Turquoise;

                case "violet":
                    return System.Drawing.Brushes.Violet;

                case "wheat":
                    return System.Drawing.Brushes.Wheat;

                case "white":
                    return System.Drawing.Brushes.White;

                case "whitesmoke":
                    return System.Drawing.Brushes.WhiteSmoke;

                case "yellow":
                    return System.Drawing.Brushes.Yellow;

                case "yellowgreen":
                    return System.Drawing.Brushes.YellowGreen;

                // Unknown names get Brushes.Black, the brush counterpart of Color.Black from
                // 色取得color, so for the same unrecognised name the color and the fill agree.
                default:
                    return System.Drawing.Brushes.Black;

            }
        
        }




        /// <summary>
        /// Checks a name against the list and gives back its canonical mixed-case spelling, or
        /// "Black" if it is not listed. Unlike the other two methods, the match is case-sensitive
        /// and nothing is lowercased: "SkyBlue" returns "SkyBlue", but "skyblue" or "SKYBLUE"
        /// return "Black". Only the argument's ToString text is compared, so an enum value such as
        /// KnownColor.SkyBlue matches, while any object whose ToString is not a bare listed name
        /// returns "Black". Every possible result, once lowercased, is a label of 色取得color and
        /// 色取得brushes.
        /// </summary>
        static public string 色名取得brushes(object get_color_name)
        {
            // The empty start value is never returned, because every case, the default included,
            // assigns a name before its break.
            string Ins_col = "";

            // ToString supplies the text, and Convert.ToString of a string returns that same text.
            // The switch therefore compares the object's own string form, ordinally and whole,
            // with no trimming or case folding. A null argument throws here, at ToString.
            switch (System.Convert.ToString(get_color_name.ToString()))
            {
                // Each case assigns exactly its own label, so a listed name comes back unchanged,
                // apart from the three padded labels further down. The method works as a
                // membership test whose failure value is "Black".
                case "AliceBlue":
                    Ins_col = "AliceBlue";
                    break;


                case "AntiqueWhite":
                    Ins_col = "AntiqueWhite";
                    break;


                case "Aqua":
                    Ins_col = "Aqua";
                    break;



                case "Aquamarine":
                    Ins_col = "Aquamarine";
                    break;



                case "Azure":
                    Ins_col = "Azure";
                    break;




                case "Beige":
                    Ins_col = "Beige";
                    break;


                case "Bisque":
                    Ins_col = "Bisque";
                    break;

                // A real "Black" and an unlisted name both yield "Black", so the result alone
                // cannot show whether the input was recognised.
                case "Black":
                    Ins_col = "Black";
                    break;

                case "BlanchedAlmond":
                    Ins_col = "BlanchedAlmond";
                    break;


                case "Blue":
                    Ins_col = "Blue";
                    break;


                case "BlueViolet":
                    Ins_col = "BlueViolet";
                    break;


                case "Brown":
                    Ins_col = "Brown";
                    break;


                // This case assigns the input's own text instead of a literal. It is reached only
                // when that text is exactly "BurlyWood", so the result is the same as a literal
                // would give.
                case "BurlyWood":
                    Ins_col=System.Convert.ToString(get_color_name.ToString());
                    break;


                case "CadetBlue":
                    Ins_col = "CadetBlue";
                    break;


                case "Chartreuse":
                    Ins_col = "Chartreuse";
                    break;


                case "Coral":
                    Ins_col = "Coral";
                    break;


                case "CornflowerBlue":
                    Ins_col = "CornflowerBlue";
                    break;


                case "Cornsilk":
                    Ins_col = "Cornsilk";
                    break;


                case "Crimson":
                    Ins_col = "Crimson";
                    break;


                case "Cyan":
                    Ins_col = "Cyan";
                    break;


                case "DarkBlue":
                    Ins_col = "DarkBlue";
                    break;


                case "DarkCyan":
                    Ins_col = "DarkCyan";
                    break;


                case "DarkGray":
                    Ins_col = "DarkGray";
                    break;


                case "DarkGreen":
                    Ins_col = "DarkGreen";
                    break;


                case "DarkKhaki":
                    Ins_col = "DarkKhaki";
                    break;


                case "DarkMagenta":
                    Ins_col = "DarkMagenta";
                    break;


                case "DarkOliveGreen":
                    Ins_col = "DarkOliveGreen";
                    break;


                case "DarkOrchid":
                    Ins_col = "DarkOrchid";
                    break;


                case "DarkRed":
                    Ins_col = "DarkRed";
                    break;


                case "DarkSalmon":
                    Ins_col = "DarkSalmon";
                    break;


                case "DarkSeaGreen":
                    Ins_col = "DarkSeaGreen";
                    break;


                case "DarkSlateBlue":
                    Ins_col = "DarkSlateBlue";
                    break;


                case "DarkSlateGray":
                    Ins_col = "DarkSlateGray";
                    break;


                // Here the padded label is normalised: "DarkTurquoise " returns "DarkTurquoise"
                // without the space, so the cleaned name can be stored or passed on. The first two
                // methods accept the padded form but return an object, not cleaned text.
                case "DarkTurquoise":
                case "DarkTurquoise ":
                    Ins_col = "DarkTurquoise";
                    break;


                case "DarkViolet":
                    Ins_col = "DarkViolet";
                    break;


                case "DeepPink":
                    Ins_col = "DeepPink";
                    break;


                case "DeepSkyBlue":
                    Ins_col = "DeepSkyBlue";
                    break;


                case "DimGray":
                    Ins_col = "DimGray";
                    break;


                case "DodgerBlue":
                    Ins_col = "DodgerBlue";
                    break;


                case "Firebrick":
                    Ins_col = "Firebrick";
                    break;


                case "FloralWhite":
                    Ins_col = "FloralWhite";
                    break;


                case "ForestGreen":
                    Ins_col = "ForestGreen";
                    break;


                case "Fuchsia":
                    Ins_col = "Fuchsia";
                    break;


                case "Gainsboro":
                    Ins_col = "Gainsboro";
                    break;


                case "GhostWhite":
                    Ins_col = "GhostWhite";
                    break;


                // Only the "Gray" spelling is listed, so "Grey" returns "Black", matching how the
                // other two methods treat it.
                case "Gray":
                    Ins_col = "Gray";
                    break;


                case "Green":
                    Ins_col = "Green";
                    break;


                case "GreenYellow":
                    Ins_col = "GreenYellow";
                    break;


                case "Honeydew":
                    Ins_col = "Honeydew";
                    break;


                case "HotPink":
                    Ins_col = "HotPink";
                    break;


                case "IndianRed":
                    Ins_col = "IndianRed";
                    break;


                case "Indigo":
                    Ins_col = "Indigo";
                    break;


                case "Ivory":
                    Ins_col = "Ivory";
                    break;


                case "Khaki":
                    Ins_col = "Khaki";
                    break;


                case "Lavender":
                    Ins_col = "Lavender";
                    break;


                case "LavenderBlush":
                    Ins_col = "LavenderBlush";
                    break;


                case "LawnGreen":
                    Ins_col = "LawnGreen";
                    break;


                case "LemonChiffon":
                    Ins_col = "LemonChiffon";
                    break;


                // Case matters here: "Lightblue" or "lightBlue" do not match and return "Black",
                // although 色取得color would accept both after lowercasing.
                case "LightBlue":
                    Ins_col = "LightBlue";
                    break;


                case "LightCoral":
                    Ins_col = "LightCoral";
                    break;


                case "LightCyan":
                    Ins_col = "LightCyan";
                    break;


                case "LightGoldenrodYellow":
                    Ins_col = "LightGoldenrodYellow";
                    break;


                case "LightGray":
                    Ins_col = "LightGray";
                    break;


                case "LightGreen":
                    Ins_col = "LightGreen";
                    break;


                case "LightPink":
                    Ins_col = "LightPink";
                    break;


                case "LightSalmon":
                    Ins_col = "LightSalmon";
                    break;


                case "LightSeaGreen":
                    Ins_col = "LightSeaGreen";
                    break;


                case "LightSkyBlue":
                    Ins_col = "LightSkyBlue";
                    break;


                case "LightSlateGray":
                    Ins_col = "LightSlateGray";
                    break;


                case "LightSteelBlue":
                    Ins_col = "LightSteelBlue";
                    break;


                case "LightYellow":
                    Ins_col = "LightYellow";
                    break;


                case "Lime":
                    Ins_col = "Lime";
                    break;


                case "LimeGreen":
                    Ins_col = "LimeGreen";
                    break;


                case "Linen":
                    Ins_col = "Linen";
                    break;


                case "Magenta":
                    Ins_col = "Magenta";
                    break;


                case "MediumAquamarine":
                    Ins_col = "MediumAquamarine";
                    break;


                case "MediumBlue":
                    Ins_col = "MediumBlue";
                    break;


                case "MediumOrchid":
                    Ins_col = "MediumOrchid";
                    break;


                case "MediumPurple":
                    Ins_col = "MediumPurple";
                    break;


                case "MediumSeaGreen":
                    Ins_col = "MediumSeaGreen";
                    break;


                case "MediumSlateBlue":
                    Ins_col = "MediumSlateBlue";
                    break;


                case "MediumSpringGreen":
                    Ins_col = "MediumSpringGreen";
                    break;


                // This padded form is normalised to "MediumTurquoise", the same way as the dark
                // turquoise entry.
                case "MediumTurquoise":
                case "MediumTurquoise ":
                    Ins_col = "MediumTurquoise";
                    break;


                case "MediumVioletRed":
                    Ins_col = "MediumVioletRed";
                    break;


                case "MidnightBlue":
                    Ins_col = "MidnightBlue";
                    break;


                case "MintCream":
                    Ins_col = "MintCream";
                    break;


                case "MistyRose":
                    Ins_col = "MistyRose";
                    break;


                case "Moccasin":
                    Ins_col = "Moccasin";
                    break;


                case "NavajoWhite":
                    Ins_col = "NavajoWhite";
                    break;


                case "Navy":
                    Ins_col = "Navy";
                    break;


                case "OldLace":
                    Ins_col = "OldLace";
                    break;


                case "Olive":
                    Ins_col = "Olive";
                    break;


                // "OliveDrab " is normalised to "OliveDrab". This is the last of exactly three
                // padded labels, and any other name with a trailing space returns "Black".
                case "OliveDrab":
                case "OliveDrab ":
                    Ins_col = "OliveDrab";
                    break;


                // OrangeRed comes before Orange, the same as in the other two switches.
                // Whole-string matching means this order does not change any result.
                case "OrangeRed":
                    Ins_col = "OrangeRed";
                    break;


                case "Orange":
                    Ins_col = "Orange";
                    break;


                case "Orchid":
                    Ins_col = "Orchid";
                    break;


                case "PaleGoldenrod":
                    Ins_col = "PaleGoldenrod";
                    break;


                case "PaleGreen":
                    Ins_col = "PaleGreen";
                    break;


                case "PaleTurquoise":
                    Ins_col = "PaleTurquoise";
                    break;


                case "PaleVioletRed":
                    Ins_col = "PaleVioletRed";
                    break;


                case "PapayaWhip":
                    Ins_col = "PapayaWhip";
                    break;


                case "PeachPuff":
                    Ins_col = "PeachPuff";
                    break;


                case "Pink":
                    Ins_col = "Pink";
                    break;


                case "Plum":
                    Ins_col = "Plum";
                    break;


                case "PowderBlue":
                    Ins_col = "PowderBlue";
                    break;


                case "Purple":
                    Ins_col = "Purple";
                    break;


                case "Red":
                    Ins_col = "Red";
                    break;


                case "RosyBrown":
                    Ins_col = "RosyBrown";
                    break;


                case "RoyalBlue":
                    Ins_col = "RoyalBlue";
                    break;


                case "Salmon":
                    Ins_col = "Salmon";
                    break;


                case "SeaGreen":
                    Ins_col = "SeaGreen";
                    break;


                case "SeaShell":
                    Ins_col = "SeaShell";
                    break;


                case "Silver":
                    Ins_col = "Silver";
                    break;


                case "SkyBlue":
                    Ins_col = "SkyBlue";
                    break;


                case "SlateBlue":
                    Ins_col = "SlateBlue";
                    break;


                case "SlateGray":
                    Ins_col = "SlateGray";
                    break;


                case "Snow":
                    Ins_col = "Snow";
                    break;


                case "SpringGreen":
                    Ins_col = "SpringGreen";
                    break;


                case "SteelBlue":
                    Ins_col = "SteelBlue";
                    break;


                case "Tan":
                    Ins_col = "Tan";
                    break;


                case "Teal":
                    Ins_col = "Teal";
                    break;


                case "Thistle":
                    Ins_col = "Thistle";
                    break;


                case "Tomato":
                    Ins_col = "Tomato";
                    break;


                case "Turquoise":
                    Ins_col = "Turquoise";
                    break;


                case "Violet":
                    Ins_col = "Violet";
                    break;


                case "Wheat":
                    Ins_col = "Wheat";
                    break;


                case "White":
                    Ins_col = "White";
                    break;


                case "WhiteSmoke":
                    Ins_col = "WhiteSmoke";
                    break;


                case "Yellow":
                    Ins_col = "Yellow";
                    break;


                case "YellowGreen":
                    Ins_col = "YellowGreen";
                    break;

                // Unlisted, misspelled, wrongly cased or padded text all end here as "Black". That
                // lowercases to "black", so it still resolves to Color.Black and Brushes.Black in
                // the other two methods.
                default:
                    Ins_col = "Black";
                    break;

            }

            // This single exit returns the name chosen above. Because both the matched paths and
            // the default assign it, the result is never empty or null.
            return Ins_col;

        }





    }

}
