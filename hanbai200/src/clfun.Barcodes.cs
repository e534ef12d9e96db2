/*
 * Static helpers of clfun used around printing: they normalise colour names, compute EAN/JAN check
 * digits, and turn JAN-13, JAN-8 and Code 39 values into strings of bar module codes. They also
 * map slip categories to labels and background colours, size and place text in a print field, and
 * delete or append to Shift-JIS text files. バーコード変換 picks the symbology from the shape of the text
 * and hands each character to the matching pattern table, while バーコード伝票番号変換 builds the 12 digits
 * that バーコード番号作成 completes with a check digit. データー区分変換 and stx印刷文字位置 deliver results through the
 * shared static fields g_data_kubun, print_kaigyou_moji and print_moji_size, so callers read those
 * fields right after the call, before another call overwrites them. Text files grow one appended
 * value per call and are emptied only by deleting them first.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;//外部依存

namespace hanbai200 {
  partial class clfun {

    //  2016.01.08
    public static string 色名取得color(object get_color_name) {
      // Returns the matched name for an exact, case-sensitive match in the list below and "Black"
      // for anything else. So "red", or a name that is not listed such as "Gold" or "Maroon",
      // comes back as "Black". A null argument throws when ToString is called on it.
      string b = "";
      string dtr = Convert.ToString(get_color_name.ToString());
      string dtr2 = dtr;

      switch (dtr2) {
        case "AliceBlue":
          b = "AliceBlue";
          break;
        case "AntiqueWhite":
          b = "AntiqueWhite";
          break;
        case "Aqua":
          b = "Aqua";
          break;
        case "Aquamarine":
          b = "Aquamarine";
          break;
        case "Azure":
          b = "Azure";
          break;
        case "Beige":
          b = "Beige";
          break;
        case "Bisque":
          b = "Bisque";
          break;
        case "Black":
          b = "Black";
          break;
        case "BlanchedAlmond":
          b = "BlanchedAlmond";
          break;
        case "Blue":
          b = "Blue";
          break;
        case "BlueViolet":
          b = "BlueViolet";
          break;
        case "Brown":
          b = "Brown";
          break;
        case "BurlyWood":
          b = "BurlyWood";
          break;
        case "CadetBlue":
          b = "CadetBlue";
          break;
        case "Chartreuse":
          b = "Chartreuse";
          break;
        case "Coral":
          b = "Coral";
          break;
        case "CornflowerBlue":
          b = "CornflowerBlue";
          break;
        case "Cornsilk":
          b = "Cornsilk";
          break;
        case "Crimson":
          b = "Crimson";
          break;
        case "Cyan":
          b = "Cyan";
          break;
        case "DarkBlue":
          b = "DarkBlue";
          break;
        case "DarkCyan":
          b = "DarkCyan";
          break;
        case "DarkGray":
          b = "DarkGray";
          break;
        case "DarkGreen":
          b = "DarkGreen";
          break;
        case "DarkKhaki":
          b = "DarkKhaki";
          break;
        case "DarkMagenta":
          b = "DarkMagenta";
          break;
        case "DarkOliveGreen":
          b = "DarkOliveGreen";
          break;
        case "DarkOrchid":
          b = "DarkOrchid";
          break;
        case "DarkRed":
          b = "DarkRed";
          break;
        case "DarkSalmon":
          b = "DarkSalmon";
          break;
        case "DarkSeaGreen":
          b = "DarkSeaGreen";
          break;
        case "DarkSlateBlue":
          b = "DarkSlateBlue";
          break;
        case "DarkSlateGray":
          b = "DarkSlateGray";
          break;
        case "DarkTurquoise":
        // A value with one trailing space is also accepted here and in the MediumTurquoise and
        // OliveDrab cases, and it is returned without the space. Every other name must match with
        // no surrounding spaces.
        case "DarkTurquoise ":
          b = "DarkTurquoise";
          break;
        case "DarkViolet":
          b = "DarkViolet";
          break;
        case "DeepPink":
          b = "DeepPink";
          break;
        case "DeepSkyBlue":
          b = "DeepSkyBlue";
          break;
        case "DimGray":
          b = "DimGray";
          break;
        case "DodgerBlue":
          b = "DodgerBlue";
          break;
        case "Firebrick":
          b = "Firebrick";
          break;
        case "FloralWhite":
          b = "FloralWhite";
          break;
        case "ForestGreen":
          b = "ForestGreen";
          break;
        case "Fuchsia":
          b = "Fuchsia";
          break;
        case "Gainsboro":
          b = "Gainsboro";
          break;
        case "GhostWhite":
          b = "GhostWhite";
          break;
        case "Gray":
          b = "Gray";
          break;
        case "Green":
          b = "Green";
          break;
        case "GreenYellow":
          b = "GreenYellow";
          break;
        case "Honeydew":
          b = "Honeydew";
          break;
        case "HotPink":
          b = "HotPink";
          break;
        case "IndianRed":
          b = "IndianRed";
          break;
        case "Indigo":
          b = "Indigo";
          break;
        case "Ivory":
          b = "Ivory";
          break;
        case "Khaki":
          b = "Khaki";
          break;
        case "Lavender":
          b = "Lavender";
          break;
        case "LavenderBlush":
          b = "LavenderBlush";
          break;
        case "LawnGreen":
          b = "LawnGreen";
          break;
        case "LemonChiffon":
          b = "LemonChiffon";
          break;
        case "LightBlue":
          b = "LightBlue";
          break;
        case "LightCoral":
          b = "LightCoral";
          break;
        case "LightCyan":
          b = "LightCyan";
          break;
        case "LightGoldenrodYellow":
          b = "LightGoldenrodYellow";
          break;
        case "LightGray":
          b = "LightGray";
          break;
        case "LightGreen":
          b = "LightGreen";
          break;
        case "LightPink":
          b = "LightPink";
          break;
        case "LightSalmon":
          b = "LightSalmon";
          break;
        case "LightSeaGreen":
          b = "LightSeaGreen";
          break;
        case "LightSkyBlue":
          b = "LightSkyBlue";
          break;
        case "LightSlateGray":
          b = "LightSlateGray";
          break;
        case "LightSteelBlue":
          b = "LightSteelBlue";
          break;
        case "LightYellow":
          b = "LightYellow";
          break;
        case "Lime":
          b = "Lime";
          break;
        case "LimeGreen":
          b = "LimeGreen";
          break;
        case "Linen":
          b = "Linen";
          break;
        case "Magenta":
          b = "Magenta";
          break;
        case "MediumAquamarine":
          b = "MediumAquamarine";
          break;
        case "MediumBlue":
          b = "MediumBlue";
          break;
        case "MediumOrchid":
          b = "MediumOrchid";
          break;
        case "MediumPurple":
          b = "MediumPurple";
          break;
        case "MediumSeaGreen":
          b = "MediumSeaGreen";
          break;
        case "MediumSlateBlue":
          b = "MediumSlateBlue";
          break;
        case "MediumSpringGreen":
          b = "MediumSpringGreen";
          break;
        case "MediumTurquoise":
        case "MediumTurquoise ":
          b = "MediumTurquoise";
          break;
        case "MediumVioletRed":
          b = "MediumVioletRed";
          break;
        case "MidnightBlue":
          b = "MidnightBlue";
          break;
        case "MintCream":
          b = "MintCream";
          break;
        case "MistyRose":
          b = "MistyRose";
          break;
        case "Moccasin":
          b = "Moccasin";
          break;
        case "NavajoWhite":
          b = "NavajoWhite";
          break;
        case "Navy":
          b = "Navy";
          break;
        case "OldLace":
          b = "OldLace";
          break;
        case "Olive":
          b = "Olive";
          break;
        case "OliveDrab":
        case "OliveDrab ":
          b = "OliveDrab";
          break;
        case "OrangeRed":
          b = "OrangeRed";
          break;
        case "Orange":
          b = "Orange";
          break;
        case "Orchid":
          b = "Orchid";
          break;
        case "PaleGoldenrod":
          b = "PaleGoldenrod";
          break;
        case "PaleGreen":
          b = "PaleGreen";
          break;
        case "PaleTurquoise":
          b = "PaleTurquoise";
          break;
        case "PaleVioletRed":
          b = "PaleVioletRed";
          break;
        case "PapayaWhip":
          b = "PapayaWhip";
          break;
        case "PeachPuff":
          b = "PeachPuff";
          break;
        case "Pink":
          b = "Pink";
          break;
        case "Plum":
          b = "Plum";
          break;
        case "PowderBlue":
          b = "PowderBlue";
          break;
        case "Purple":
          b = "Purple";
          break;
        case "Red":
          b = "Red";
          break;
        case "RosyBrown":
          b = "RosyBrown";
          break;
        case "RoyalBlue":
          b = "RoyalBlue";
          break;
        case "Salmon":
          b = "Salmon";
          break;
        case "SeaGreen":
          b = "SeaGreen";
          break;
        case "SeaShell":
          b = "SeaShell";
          break;
        case "Silver":
          b = "Silver";
          break;
        case "SkyBlue":
          b = "SkyBlue";
          break;
        case "SlateBlue":
          b = "SlateBlue";
          break;
        case "SlateGray":
          b = "SlateGray";
          break;
        case "Snow":
          b = "Snow";
          break;
        case "SpringGreen":
          b = "SpringGreen";
          break;
        case "SteelBlue":
          b = "SteelBlue";
          break;
        case "Tan":
          b = "Tan";
          break;
        case "Teal":
          b = "Teal";
          break;
        case "Thistle":
          b = "Thistle";
          break;
        case "Tomato":
          b = "Tomato";
          break;
        case "Turquoise":
          b = "Turquoise";
          break;
        case "Violet":
          b = "Violet";
          break;
        case "Wheat":
          b = "Wheat";
          break;
        case "White":
          b = "White";
          break;
        case "WhiteSmoke":
          b = "WhiteSmoke";
          break;
        case "Yellow":
          b = "Yellow";
          break;
        case "YellowGreen":
          b = "YellowGreen";
          break;
        default:
          b = "Black";
          break;
      }

      return b;
    }

    //■追加■バーコードの番号
    public static string バーコード番号作成(string get_no) {
      // Appends the EAN/JAN mod-10 check digit. Characters 1, 3, ..., 11 are summed into cd1 with
      // weight 1 and characters 2, 4, ..., 12 into cd2 with weight 3, and cd5 toggles between the
      // two sums. The input needs at least 12 digit characters: a shorter string throws from
      // Substring and a non-digit throws from Convert.ToInt16. Characters after the 12th are not
      // weighed but stay in the returned string in front of the digit.
      string functionReturnValue = null;

      Int64 cd1 = 0, cd2 = 0, cd3 = 0, cd4 = 0, cd5 = 1, cd6 = 0, cd7 = 0, cd8 = 0;

      string work_cd = null;
      string mess = null;


      work_cd = get_no;

      for (cd8 = 1; cd8 <= 12; cd8++) {
        cd7 = Convert.ToInt16(work_cd.Substring((int)cd8 - 1, 1));

        if (cd5 == 1) {
          cd1 = cd1 + cd7;
          cd5 = 2;
        } else {
          cd2 = cd2 + cd7;
          cd5 = 1;
        }
      }

      // Worked example: for 123456789012 the odd positions give 26 and the even positions give 22
      // × 3 = 66. Their sum, 92, has units digit 2, and 10 − 2 = 8, so the result is
      // 1234567890128.
      cd2 = cd2 * 3;
      cd6 = cd2 + cd1;
      cd3 = Convert.ToInt16(Right(Convert.ToString(cd6), 1));
      // Right keeps one character of 10 − cd3, so a weighted sum ending in 0 gives check digit 0
      // rather than 10.
      cd4 = Convert.ToInt16(Right(Convert.ToString(10 - cd3), 1));

      mess = work_cd + Convert.ToString(cd4);

      return mess;
    }

    //■追加■バーコード情報
    public static string バーコードライン情報変換13(int kunino, int retu, int bangou) {
      // Returns the seven-character module pattern for one EAN-13 symbol element. bangou 97, 98
      // and 99 select the fixed start, middle and end patterns whatever the other arguments are.
      // Values 0 to 9 select a digit pattern, and any other bangou returns an empty string. retu
      // is the 0-based position among the 12 drawn digits, and kunino is the leading digit of the
      // 13-digit code, which is not drawn itself but chooses the left-half encodings.
      string bb = "";

      string s_wk1 = "";
      string s_wk2 = "";

      int sk1 = 0;
      int sk2 = 0;
      int sk3 = 0;


      //バーコードの最初前にある bar
      if (bangou == 97) {
        //００００１０１
        return "0000101";
      }

      //バーコードの中退部分
      if (bangou == 98) {
        return "0101022";
      }

      //バーコードの最後に保存されている bar
      if (bangou == 99) {
        return "1010000";
      }




      // Positions 0 to 5 form the left half. kunino picks a six-character parity row, and the
      // character at retu chooses the table: 1 selects the first table (the EAN L set) and 2 the
      // second (the G set). A kunino outside 0 to 9 leaves s_wk1 empty, and the Substring call
      // then throws.
      if (retu < 6) {
        sk1 = kunino;
        switch (sk1) {
          case 0:
            s_wk1 = "111111";
            break;
          case 1:
            s_wk1 = "112122";
            break;
          case 2:
            s_wk1 = "112212";
            break;
          case 3:
            s_wk1 = "112221";
            break;
          case 4:
            s_wk1 = "121122";
            break;
          case 5:
            s_wk1 = "122112";
            break;
          case 6:
            s_wk1 = "122211";
            break;
          case 7:
            s_wk1 = "121212";
            break;
          case 8:
            s_wk1 = "121221";
            break;
          case 9:
            s_wk1 = "122121";
            break;
        }

        // Example for leading digit 1: the row is 112122, so positions 0 and 1 use the first table
        // and position 2 the second, where digit 4 yields 0011101.
        s_wk2 = s_wk1.Substring(retu, 1);

        if (s_wk2 == "1") {
          sk2 = bangou;

          switch (sk2) {
            case 0:
              bb = "0001101";
              break;
            case 1:
              bb = "0011001";
              break;
            case 2:
              bb = "0010011";
              break;
            case 3:
              bb = "0111101";
              break;
            case 4:
              bb = "0100011";
              break;
            case 5:
              bb = "0110001";
              break;
            case 6:
              bb = "0101111";
              break;
            case 7:
              bb = "0111011";
              break;
            case 8:
              bb = "0110111";
              break;
            case 9:
              bb = "0001011";
              break;
          }
        } else {
          sk3 = bangou;
          switch (sk3) {
            case 0:
              bb = "0100111";
              break;
            case 1:
              bb = "0110011";
              break;
            case 2:
              bb = "0011011";
              break;
            case 3:
              bb = "0100001";
              break;
            case 4:
              bb = "0011101";
              break;
            case 5:
              bb = "0111001";
              break;
            case 6:
              bb = "0000101";
              break;
            case 7:
              bb = "0010001";
              break;
            case 8:
              bb = "0001001";
              break;
            case 9:
              bb = "0010111";
              break;
          }
        }
      } else {
        // Positions 6 to 11, the right half, always use this third table (the EAN R set). Each of
        // its patterns is the bitwise complement of the first table's, e.g. 0 gives 0001101 on the
        // left and 1110010 here.
        switch (bangou) {
          case 0:
            bb = "1110010";
            break;
          case 1:
            bb = "1100110";
            break;
          case 2:
            bb = "1101100";
            break;
          case 3:
            bb = "1000010";
            break;
          case 4:
            bb = "1011100";
            break;
          case 5:
            bb = "1001110";
            break;
          case 6:
            bb = "1010000";
            break;
          case 7:
            bb = "1000100";
            break;
          case 8:
            bb = "1001000";
            break;
          case 9:
            bb = "1110100";
            break;

        }

      }
      return bb;
    }

    //■追加■バーコード情報
    public static string バーコードライン情報変換08(int kunino, int retu, int bangou) {
      // Same contract as the EAN-13 version, but for an 8-digit code. Positions 0 to 3 use only
      // the first table and positions 4 to 7 the complement table, and kunino does not change the
      // result. The guard values 97, 98 and 99 return the same three patterns as the 13-digit
      // method.
      string s_wk1 = "";

      //バーコードの最初前にある bar
      if (bangou == 97) {
        //００００１０１
        return "0000101";
      }

      //バーコードの中退部分
      if (bangou == 98) {
        return "0101022";
      }

      //バーコードの最後に保存されている bar
      if (bangou == 99) {
        return "1010000";
      }

      if (retu < 4) {

        switch (bangou) {
          case 0:
            s_wk1 = "0001101";
            break;
          case 1:
            s_wk1 = "0011001";
            break;
          case 2:
            s_wk1 = "0010011";
            break;
          case 3:
            s_wk1 = "0111101";
            break;
          case 4:
            s_wk1 = "0100011";
            break;
          case 5:
            s_wk1 = "0110001";
            break;
          case 6:
            s_wk1 = "0101111";
            break;
          case 7:
            s_wk1 = "0111011";
            break;
          case 8:
            s_wk1 = "0110111";
            break;
          case 9:
            s_wk1 = "0001011";
            break;
        }
      } else {
        switch (bangou) {
          case 0:
            s_wk1 = "1110010";
            break;
          case 1:
            s_wk1 = "1100110";
            break;
          case 2:
            s_wk1 = "1101100";
            break;
          case 3:
            s_wk1 = "1000010";
            break;
          case 4:
            s_wk1 = "1011100";
            break;
          case 5:
            s_wk1 = "1001110";
            break;
          case 6:
            s_wk1 = "1010000";
            break;
          case 7:
            s_wk1 = "1000100";
            break;
          case 8:
            s_wk1 = "1001000";
            break;
          case 9:
            s_wk1 = "1110100";
            break;
        }
      }

      return s_wk1;
    }

    //■追加■バーコード情報 code39
    public static string バーコードライン情報変換code39(string bangou) {
      // Upper-cases the text and returns the nine-character Code 39 pattern of that single
      // character; every pattern has exactly three 1s (e.g. 0 gives 000110100). Lower-case letters
      // therefore encode like capitals. Any character outside the 44 listed, or a string longer
      // than one character, returns an empty string.
      String w = Convert.ToString(bangou).ToUpper();
      string s_wk1 = "";

      switch (w) {
        case "0":
          s_wk1 = "000110100";
          break;
        case "1":
          s_wk1 = "100100001";
          break;
        case "2":
          s_wk1 = "001100001";
          break;
        case "3":
          s_wk1 = "101100000";
          break;
        case "4":
          s_wk1 = "000110001";
          break;
        case "5":
          s_wk1 = "100110000";
          break;
        case "6":
          s_wk1 = "001110000";
          break;
        case "7":
          s_wk1 = "000100101";
          break;
        case "8":
          s_wk1 = "100100100";
          break;
        case "9":
          s_wk1 = "001100100";
          break;

        case "A":
          s_wk1 = "100001001";
          break;
        case "B":
          s_wk1 = "001001001";
          break;
        case "C":
          s_wk1 = "101001000";
          break;
        case "D":
          s_wk1 = "000011001";
          break;
        case "E":
          s_wk1 = "100011000";
          break;
        case "F":
          s_wk1 = "001011000";
          break;
        case "G":
          s_wk1 = "000001101";
          break;
        case "H":
          s_wk1 = "100001100";
          break;
        case "I":
          s_wk1 = "001001100";
          break;
        case "J":
          s_wk1 = "000011100";
          break;
        case "K":
          s_wk1 = "100000011";
          break;
        case "L":
          s_wk1 = "001000011";
          break;
        case "M":
          s_wk1 = "101000010";
          break;
        case "N":
          s_wk1 = "000010011";
          break;
        case "O":
          s_wk1 = "100010010";
          break;
        case "P":
          s_wk1 = "001010010";
          break;
        case "Q":
          s_wk1 = "000000111";
          break;
        case "R":
          s_wk1 = "100000110";
          break;
        case "S":
          s_wk1 = "001000110";
          break;
        case "T":
          s_wk1 = "000010110";
          break;
        case "U":
          s_wk1 = "110000001";
          break;
        case "V":
          s_wk1 = "011000001";
          break;
        case "W":
          s_wk1 = "111000000";
          break;
        case "X":
          s_wk1 = "010010001";
          break;
        case "Y":
          s_wk1 = "110010000";
          break;
        case "Z":
          s_wk1 = "011010000";
          break;

        case "-":
          s_wk1 = "010000101";
          break;
        case ".":
          s_wk1 = "110000100";
          break;
        case " ":
          s_wk1 = "011000100";
          break;
        case "$":
          s_wk1 = "010101000";
          break;
        case "/":
          s_wk1 = "010100010";
          break;
        case "+":
          s_wk1 = "010001010";
          break;
        case "%":
          s_wk1 = "000101010";
          break;

        case "*":
          s_wk1 = "010010100";
          break;
      }
      return s_wk1;
    }

    //■追加■バーコード情報変換
    public static string バーコード変換(string get_cd) {
      // Chooses the encoding from the trimmed text. A leading * means Code 39 and takes
      // precedence; otherwise exactly 13 characters means JAN-13 and exactly 8 means JAN-8. Empty
      // or whitespace-only text, or any other length, returns an empty string, and a null argument
      // throws at Trim. Once xx is non-empty the later checks are skipped, so a 13-character value
      // starting with * is encoded as Code 39.
      string xx = "";

      if (get_cd.Trim().Length == 0)
        return "";

      //ｺｰﾄﾞ39
      if (get_cd.Trim().Substring(0, 1) == "*" && xx == "") {
        xx = バーコード変換_code39(get_cd);
      }

      //jan13
      if (get_cd.Trim().Length == 13 && xx == "") {
        xx = バーコード変換_jan13(get_cd);
      }
      //jan08
      if (get_cd.Trim().Length == 8 && xx == "") {
        xx = バーコード変換_jan08(get_cd);
      }

      return xx;
    }

    private static string バーコード変換_jan08(string get_cd) {
      // Builds the 77-character module string for an 8-digit code: the start pattern, digits 1 to
      // 4, the middle pattern, digits 5 to 8, then the end pattern, each piece seven characters
      // long. All eight digits are drawn, and retu = bgk − 1 selects the left or right table. A
      // non-digit character throws from Convert.ToInt16.
      int bgk = 0;
      string s_wk1a = "";
      string s_wk2a = "";

      //■■■■８桁です■■■■
      for (bgk = 1; bgk <= 8; bgk++) {
        // The guards are emitted inside the loop, just before digit 1 and digit 5 and just after
        // digit 8, so their placement depends on these exact bgk values.
        if (bgk == 1) {
          s_wk1a = バーコードライン情報変換08((Int16)(Convert.ToInt16(get_cd.Substring(0, 1))), (Int16)bgk, (Int16)(97));
          s_wk2a = s_wk2a + s_wk1a;
        }
        if (bgk == 5) {
          s_wk1a = バーコードライン情報変換08((Int16)(Convert.ToInt16(get_cd.Substring(0, 1))), (Int16)bgk, (Int16)(98));
          s_wk2a = s_wk2a + s_wk1a;
        }
        s_wk1a = バーコードライン情報変換08((Int16)(Convert.ToInt16(get_cd.Substring(0, 1))), (Int16)(bgk - 1), (Int16)(Convert.ToInt16(get_cd.Substring(bgk - 1, 1))));
        s_wk2a = s_wk2a + s_wk1a;
        if (bgk == 8) {
          s_wk1a = バーコードライン情報変換08((Int16)(Convert.ToInt16(get_cd.Substring(0, 1))), (Int16)(bgk), (Int16)(99));
          s_wk2a = s_wk2a + s_wk1a;
        }
      }
      return s_wk2a;

    }

    private static string バーコード変換_jan13(string get_cd) {
      // Builds the 105-character module string for a 13-digit code. Index 0 is passed only as
      // kunino; the loop draws indexes 1 to 12, so retu = bgk − 1 runs from 0 to 11 while
      // Substring(bgk, 1) reads one position further on. Example for 1234567890128: the 1 picks
      // parity row 112122, then 2, 3, 4, 5, 6, 7 are drawn on the left, the middle pattern
      // follows, and 8, 9, 0, 1, 2, 8 are drawn on the right.
      int bgk = 0;

      string s_wk1a = "";
      string s_wk2a = "";

      //■■■■１３桁です■■■■
      for (bgk = 1; bgk <= 12; bgk++) {
        if (bgk == 1) {
          s_wk1a = バーコードライン情報変換13((Int16)(Convert.ToInt16(get_cd.Substring(0, 1))), (Int16)bgk, (Int16)(97));
          s_wk2a = s_wk2a + s_wk1a;
        }
        if (bgk == 7) {
          s_wk1a = バーコードライン情報変換13((Int16)(Convert.ToInt16(get_cd.Substring(0, 1))), (Int16)bgk, (Int16)(98));
          s_wk2a = s_wk2a + s_wk1a;
        }
        s_wk1a = バーコードライン情報変換13((Int16)(Convert.ToInt16(get_cd.Substring(0, 1))), (Int16)(bgk - 1), (Int16)(Convert.ToInt16(get_cd.Substring(bgk, 1))));
        s_wk2a = s_wk2a + s_wk1a;
        if (bgk == 12) {
          s_wk1a = バーコードライン情報変換13((Int16)(Convert.ToInt16(get_cd.Substring(0, 1))), (Int16)(bgk), (Int16)(99));
          s_wk2a = s_wk2a + s_wk1a;
        }
      }
      return s_wk2a;
    }

    private static string バーコード変換_code39(string get_cd) {
      // Concatenates the nine-character patterns of the characters in order, with nothing between
      // them, so *AB* gives 36 characters. The * start and stop characters must already be in
      // get_cd; they are encoded like any other character.
      int bgk = 0;

      string s_wk1a = "";
      string s_wk2a = "";

      for (bgk = 1; bgk <= get_cd.Trim().Length; bgk++) {

        s_wk1a = バーコードライン情報変換code39(Convert.ToString(get_cd.Substring(bgk - 1, 1)));
        s_wk2a = s_wk2a + s_wk1a;
      }
      return s_wk2a;
    }



    //■追加■バーコード情報
    public static string バーコード伝票番号変換(string get_denno, int get_kubun) {
      // Builds a 13-digit JAN-style number for a slip from three parts: a numeric prefix chosen by
      // get_kubun, the slip number left-padded with zeros to 8 characters, and the check digit
      // from バーコード番号作成. Several kubun values share a prefix; 1, 2, 11 and 12 all give 2005.
      string save_keyno = "";
      string wk_denno = get_denno.PadLeft(8, '0');
      string save_result1 = "";


      switch (get_kubun) {
        case 1:
          save_keyno = "2005";
          break;
        case 2:
          save_keyno = "2005";
          break;
        case 5:
          save_keyno = "2006";
          break;
        case 4:
          save_keyno = "2007";
          break;
        case 99:
          save_keyno = "2008";
          break;
        case 11:
          save_keyno = "2005";
          break;
        case 12:
          save_keyno = "2005";
          break;
        case 14:
          save_keyno = "2007";
          break;
        case 2000:
          save_keyno = "2000";
          break;
        case 2001:
          save_keyno = "2001";
          break;
        case 2002:
          save_keyno = "2002";
          break;
        case 2003:
          save_keyno = "2003";
          break;
        case 1300:
          save_keyno = "000013";
          break;
        case 1100:
          save_keyno = "000011";
          break;
      }

      // Six-character prefixes drop the first two characters of the padded number, so the body
      // stays at 12 digits: kubun 1300 with slip 123 gives 000013 + 000123. Four-character
      // prefixes keep all eight: kubun 1 with slip 123 gives 200500000123. Its weighted sum is 4 +
      // 9 × 3 = 31, so the check digit is 9 and the result is 2005000001239.
      if (save_keyno.Trim().Length == 6) {
        //20130619
        save_result1 = バーコード番号作成(save_keyno + wk_denno.Substring(2));
      } else {
        save_result1 = バーコード番号作成(save_keyno + wk_denno);
      }
      return save_result1;
    }

    //■追加■備考の印刷制御
    public static string 備考印字制御(string get_bikou) {
      // Returns an empty string for null or empty remarks and for remarks whose first character is
      // @, so a leading @ suppresses printing. Anything else, including text with a space before
      // the @, is returned unchanged.
      if ((get_bikou == "") || (get_bikou == null))
        return "";

      if (get_bikou.Length == 0)
        return "";

      if (get_bikou.Substring(0, 1) == "@")
        return "";

      return get_bikou;
    }

    //■追加■データー区分の印刷制御
    public static void データー区分変換(string get_datakubun, string get_torihikihouhou, string get_keijyou_flg) {

      // Results go only into g_data_kubun: name receives the label, and red, gre and blu receive
      // the background colour. Resetting to an empty name and white (255, 255, 255) first means a
      // code or method not handled below leaves these values rather than the previous call's.
      // get_datakubun must be numeric text or Convert.ToInt16 throws; null converts to 0, which
      // matches no case.
      g_data_kubun.name = "";
      g_data_kubun.red = 255;
      g_data_kubun.gre = 255;
      g_data_kubun.blu = 255;

      switch (Convert.ToInt16(get_datakubun)) {
        case 1:
          g_data_kubun.name = "売上";

          // Methods 0 and 1 refine the label. Any other method keeps the generic 売上, which the
          // colour switch does not list, so it stays white.
          if (get_torihikihouhou == "0")
            g_data_kubun.name = ("売掛販売");
          if (get_torihikihouhou == "1")
            g_data_kubun.name = ("現金販売");
          break;

        case 2:
          g_data_kubun.name = ("返品");

          if (get_torihikihouhou == "0")
            g_data_kubun.name = ("売掛返品");
          if (get_torihikihouhou == "1")
            g_data_kubun.name = ("現金返品");
          break;

        case 3:
          g_data_kubun.name = ("入金");

          if (get_torihikihouhou == "0")
            g_data_kubun.name = ("振込入金");
          if (get_torihikihouhou == "1")
            g_data_kubun.name = ("現金入金");
          if (get_torihikihouhou == "2")
            g_data_kubun.name = ("手形受取");
          if (get_torihikihouhou == "3")
            g_data_kubun.name = ("その他");
          break;

        case 4:
          g_data_kubun.name = ("受注");
          // Only flag 0 adds the (未) prefix. The prefixed label is not in the colour switch, so it
          // stays white, while 受注 gets 200, 255, 255.
          if (get_keijyou_flg == "0")
            g_data_kubun.name = ("(未)受注");
          break;

        case 5:
          g_data_kubun.name = ("見積");
          break;

        case 6:
          g_data_kubun.name = ("棚卸");
          break;

        case 7:
          g_data_kubun.name = ("販促");
          break;

        case 8:
          g_data_kubun.name = ("廃棄");
          break;

        case 9:
          g_data_kubun.name = ("入庫");
          break;

        case 10:
          g_data_kubun.name = ("出庫");
          break;

        case 11:
          g_data_kubun.name = ("仕入");

          if (get_torihikihouhou == "0")
            g_data_kubun.name = ("買掛仕入");
          if (get_torihikihouhou == "1")
            g_data_kubun.name = ("現金仕入");
          break;

        case 12:
          g_data_kubun.name = ("仕入返品");

          if (get_torihikihouhou == "0")
            g_data_kubun.name = ("買掛返品");
          if (get_torihikihouhou == "1")
            g_data_kubun.name = ("現金仕入返品");
          break;

        case 14:
          g_data_kubun.name = ("仕入発注");
          if (get_keijyou_flg == "0")
            g_data_kubun.name = ("(未)仕入発注");
          break;

        case 20:
          g_data_kubun.name = ("支払");
          if (get_torihikihouhou == "0")
            g_data_kubun.name = ("振込支払");
          if (get_torihikihouhou == "1")
            g_data_kubun.name = ("現金支払");
          if (get_torihikihouhou == "2")
            g_data_kubun.name = ("手形支払");
          if (get_torihikihouhou == "3")
            g_data_kubun.name = ("その他");
          break;
        case 55:
          g_data_kubun.name = ("売上加算");
          break;
        case 56:
          g_data_kubun.name = ("返品減算");
          break;
        case 57:
          g_data_kubun.name = ("ポイント使用");
          break;
        case 58:
          g_data_kubun.name = ("調整");
          break;
        case 59:
          g_data_kubun.name = ("合算");
          break;


        // Codes 13 and 15 to 19 keep the empty name and white colour, the same result as codes
        // that are not listed at all.
        case 13:
          ////■■■■■未使用■■■■■
          break;
        case 15:
          ////■■■■■未使用■■■■■
          break;
        case 16:
          ////■■■■■未使用■■■■■
          break;
        case 17:
          ////■■■■■未使用■■■■■
          break;
        case 18:
          ////■■■■■未使用■■■■■
          break;
        case 19:
          ////■■■■■未使用■■■■■
          break;

      }

      // Colour is chosen from the label text, not from the codes, so renaming a label in the first
      // switch also changes or drops its colour. その他 comes from both 入金 and 支払 and gets 250, 220,
      // 200 in both cases. Example: get_datakubun "1" with method "1" gives 現金販売 and 200, 220,
      // 250.
      switch (g_data_kubun.name) {
        case "売掛販売":
        case "買掛仕入":
        case "振込入金":
        case "振込支払":
          g_data_kubun.red = 200;
          g_data_kubun.gre = 200;
          g_data_kubun.blu = 255;
          break;

        case "現金販売":
        case "現金仕入":
        case "手形受取":
        case "手形支払":
          g_data_kubun.red = 200;
          g_data_kubun.gre = 220;
          g_data_kubun.blu = 250;
          break;

        case "売掛返品":
        case "買掛返品":
        case "現金入金":
        case "現金支払":
          g_data_kubun.red = 255;
          g_data_kubun.gre = 200;
          g_data_kubun.blu = 200;
          break;

        case "現金返品":
        case "現金仕入返品":
        case "その他":
          g_data_kubun.red = 250;
          g_data_kubun.gre = 220;
          g_data_kubun.blu = 200;
          break;

        //  ターコイズ
        case "受注":
        case "仕入発注":
          g_data_kubun.red = 200;
          g_data_kubun.gre = 255;
          g_data_kubun.blu = 255;
          break;

        case "見積":
          g_data_kubun.red = 255;
          g_data_kubun.gre = 255;
          g_data_kubun.blu = 200;
          break;

      }

    }

    //■追加■文字サイズによる文字列の幅を算出
    public static double 文字幅変換(int get_size) {
      // Returns the print width per Shift-JIS byte for a font size; stx印刷文字位置 multiplies it by
      // 文字バイト数 to get a string's width. Sizes 5 to 24 are listed, e.g. 11 gives 0.50 + 1.50 =
      // 2.00, and any other size returns 0. 文字オート縮小 repeats the same constants, so both tables
      // must change together.
      double get_mojihaba = 0;

      switch (get_size) {
        case 5:
          get_mojihaba = 0.91;
          break;
        case 6:
          get_mojihaba = 0.50 + 0.59;
          break;
        case 7:
          get_mojihaba = 0.50 + 0.77;
          break;
        case 8:
          get_mojihaba = 0.50 + 0.95;
          break;
        case 9:
          get_mojihaba = 0.50 + 1.14;
          break;
        case 10:
          get_mojihaba = 0.50 + 1.45;
          break;
        case 11:
          get_mojihaba = 0.50 + 1.50;
          break;
        case 12:
          get_mojihaba = 0.50 + 1.67;
          break;
        case 13:
          get_mojihaba = 0.50 + 1.86;
          break;
        case 14:
          get_mojihaba = 0.50 + 2.05;
          break;
        case 15:
          get_mojihaba = 0.50 + 2.22;
          break;
        case 16:
          get_mojihaba = 0.50 + 2.42;
          break;
        case 17:
          get_mojihaba = 0.50 + 2.60;
          break;
        case 18:
          get_mojihaba = 0.50 + 2.77;
          break;
        case 19:
          get_mojihaba = 0.50 + 2.95;
          break;
        case 20:
          get_mojihaba = 0.50 + 3.12;
          break;
        case 21:
          get_mojihaba = 0.50 + 3.30;
          break;
        case 22:
          get_mojihaba = 0.50 + 3.50;
          break;
        case 23:
          get_mojihaba = 0.50 + 3.70;
          break;
        case 24:
          get_mojihaba = 0.50 + 3.90;
          break;
      }

      return get_mojihaba;
    }

    //■追加■文字サイズによる文字列の幅を算出
    public static int 文字縦変換(int get_size) {
      // Adds 1.9 to a quarter of the size and truncates toward zero through the int cast. Size 11
      // gives 2.75 + 1.9 = 4.65, returned as 4, and size 24 gives 7.9, returned as 7.
      int get_mojitate = 0;

      get_mojitate = (int)((get_size * 0.25) + 1 + 0.9);

      return get_mojitate;

    }

    //■追加■文字列のバイト数（Shift-JIS、半角1・全角2）
    public static int 文字バイト数(string get_moji) {
      // Counts bytes as Shift-JIS encodes them, so half-width characters count 1 and full-width
      // characters 2: "AB" gives 2 and two full-width kana give 4. A null string throws
      // ArgumentNullException.
      return System.Text.Encoding.GetEncoding("Shift-JIS").GetByteCount(get_moji);
    }

    //■追加■文字列の印刷開始位置を算出
    //  output  print_kaigyou_moji
    //  output  print_moji_size
    public static double stx印刷文字位置(string get_moji, double get_haba, int get_size, string get_soroe) {
      // Returns the start offset of the text inside a field of width get_haba. It also writes
      // print_moji_size, the size actually used, and print_kaigyou_moji, which holds the wrapped
      // text in mode N and is empty otherwise. get_soroe values L, R and C in any case align left,
      // right or centre, and N wraps. An empty value means L, any other value is treated as left,
      // and size 0 means 11.
      int work_cd1 = 0;
      double dw1 = 0;
      double dw2 = 0;
      double dw3 = 0;
      short xx = 0;
      int ss = 0;
      string wkmoji1 = "";
      string wkmoji2 = "";

      print_kaigyou_moji = "";
      if (get_soroe == "")
        get_soroe = "L";
      if (get_size == 0)
        get_size = 11;

      //  印刷文字サイズ
      print_moji_size = get_size;

      //  文字バイト数を取得
      work_cd1 = 文字バイト数(get_moji);
      dw1 = work_cd1;

      //  文字列の全体の大きさを算出
      dw2 = 文字幅変換(get_size);
      // dw3 is the full text width: byte count times per-byte width. Sizes outside 5 to 24 give 0
      // here, so such text never shrinks and right alignment returns the whole field width.
      dw3 = dw1 * dw2;

      //  行の全体の大きさ
      dw1 = 0;
      dw2 = dw3;


      //  折り返し印刷
      if (get_soroe.ToUpper() == "N") {
        // xx is the number of bytes that fit on one line: get_haba divided by the per-byte width,
        // passed through f_端数処理. Characters are added while the line stays within xx bytes;
        // otherwise the line is closed with CRLF and the character starts the next one. So a
        // full-width character is never split, and one wider than xx still gets a line of its own.
        // Example: field 8 at size 11 gives 8 / 2.00 = 4, and ABCDEF becomes ABCD, CRLF, EF.
        // Wrapping returns 0 and never shrinks the size.
        dw1 = 文字幅変換(get_size);
        xx = Convert.ToInt16(f_端数処理(Convert.ToDecimal(get_haba / dw1), 2, 0));

        for (ss = 0; ss < get_moji.Length; ss++) {
          if (文字バイト数(wkmoji1 + get_moji.Substring(ss, 1)) <= xx) {
            wkmoji1 = wkmoji1 + get_moji.Substring(ss, 1);
          } else {
            wkmoji2 = wkmoji2 + wkmoji1 + "\r\n";
            wkmoji1 = get_moji.Substring(ss, 1);
          }
        }
        // Appends the last partial line without a trailing CRLF.
        if (wkmoji1 != "")
          wkmoji2 = wkmoji2 + wkmoji1;

        print_kaigyou_moji = wkmoji2;
        return 0;
      }

      //  オートで文字縮小する
        if (get_haba < dw3) {
          // Runs only when the text is wider than the field, and the width is recomputed with the
          // new size. Example: field 8 with five bytes at size 11 needs 10, so size 8 is chosen (5
          // × 1.45 = 7.25), and right alignment then starts at 0.75 before rounding.
          print_moji_size = 文字オート縮小(get_haba, work_cd1, get_size);
          dw2 = 文字幅変換(print_moji_size);
          dw2 = work_cd1 * dw2;
        }

      // Left alignment keeps dw1 at 0. With field 40 and five bytes at size 11 (width 10), R gives
      // 30 and C gives 15. When the text still overflows at the fallback size 5, the R and C
      // offsets come out zero or negative.
      if (get_soroe.ToUpper() == "R")
        dw1 = get_haba - dw2;
      if (get_soroe.ToUpper() == "C")
        dw1 = (get_haba - dw2) / 2;

      //  文字列の開始位置を算出
      dw1 = Convert.ToDouble(f_端数処理(Convert.ToDecimal(dw1), 0, 1));

      return dw1;
    }

    //■追加■文字列の印刷開始位置を算出
    public static int 文字オート縮小(double get_mojihaba, int get_mojibyte, int syoki_size) {
      // Returns the largest size from 5 to 24 whose width, get_mojibyte times that size's per-byte
      // width, is strictly less than get_mojihaba. The tests run from smallest to largest and each
      // passing test overwrites get_size, so the last one that passes wins. Zero bytes with a
      // positive field therefore give 24.
      int get_size = 0;

      // Example: field 8 and five bytes pass sizes 5 to 8 (7.25 < 8) but fail at 9 (8.2), so 8 is
      // returned.
      if ((get_mojibyte * 0.91) < get_mojihaba)
        get_size = 5;

      if ((get_mojibyte * (0.50 + 0.59)) < get_mojihaba)
        get_size = 6;

      if ((get_mojibyte * (0.50 + 0.77)) < get_mojihaba)
        get_size = 7;

      if ((get_mojibyte * (0.50 + 0.95)) < get_mojihaba)
        get_size = 8;

      if ((get_mojibyte * (0.50 + 1.14)) < get_mojihaba)
        get_size = 9;

      if ((get_mojibyte * (0.50 + 1.45)) < get_mojihaba)
        get_size = 10;

      if ((get_mojibyte * (0.50 + 1.50)) < get_mojihaba)
        get_size = 11;

      if ((get_mojibyte * (0.50 + 1.67)) < get_mojihaba)
        get_size = 12;

      if ((get_mojibyte * (0.50 + 1.86)) < get_mojihaba)
        get_size = 13;

      if ((get_mojibyte * (0.50 + 2.05)) < get_mojihaba)
        get_size = 14;

      if ((get_mojibyte * (0.50 + 2.22)) < get_mojihaba)
        get_size = 15;

      if ((get_mojibyte * (0.50 + 2.42)) < get_mojihaba)
        get_size = 16;

      if ((get_mojibyte * (0.50 + 2.60)) < get_mojihaba)
        get_size = 17;

      if ((get_mojibyte * (0.50 + 2.77)) < get_mojihaba)
        get_size = 18;

      if ((get_mojibyte * (0.50 + 2.95)) < get_mojihaba)
        get_size = 19;

      if ((get_mojibyte * (0.50 + 3.12)) < get_mojihaba)
        get_size = 20;

      if ((get_mojibyte * (0.50 + 3.30)) < get_mojihaba)
        get_size = 21;

      if ((get_mojibyte * (0.50 + 3.50)) < get_mojihaba)
        get_size = 22;

      if ((get_mojibyte * (0.50 + 3.70)) < get_mojihaba)
        get_size = 23;

      if ((get_mojibyte * (0.50 + 3.90)) < get_mojihaba)
        get_size = 24;

      // Fallback when even 0.91 per byte is not narrower than the field; the text then stays wider
      // than the field at size 5.
      if (get_size == 0)
        get_size = 5;

      return get_size;
    }

    public static int テキストファイル_初期化削除(string get_finame) {
      // Deletes the file if it exists and returns 0, also when there was nothing to delete. Any
      // exception, such as the file being open in another program, shows a message asking the user
      // to close the file and retry, then returns 1. Callers can test for 1 before writing to the
      // file.
      try {
        if (System.IO.File.Exists(get_finame))
          System.IO.File.Delete(get_finame);
      } catch (Exception) {
        MessageBox.Show("該当ファイルを閉じてから、再度ファイル作成をしてください。");
        return 1;
      }
      return 0;
    }

    //■追加■テキストファイルの作成
    public static void テキストファイル_作成追加(string get_finame, string get_atai) {

      // Opens the file in append mode with Shift-JIS encoding, creating it if it is missing,
      // writes the value followed by CRLF, and closes it. Each call therefore adds to what earlier
      // calls wrote; starting an empty file takes テキストファイル_初期化削除 first.
      System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift-JIS");
      System.IO.StreamWriter streamWriter1 = new System.IO.StreamWriter(get_finame, true, enc);

      //ファイルに書き込む
      streamWriter1.Write(get_atai + "\r\n");

      //最後に忘れずに閉じる
      streamWriter1.Close();
    }

  }
}
