/*
 * Maps a culture name such as "fr-CA" to the base name of an embedded resource set, and serves
 * translated strings from it through a ResourceManager built on MainForm's assembly. Both
 * constructors resolve the resource name once, and that lookup also decides whether the language
 * reads right to left. Callers then use LoadLang to set a control's Text by key, GetLang to fetch
 * raw strings, and RightToLeftControl to mirror controls for right-to-left languages.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

namespace TorbeVel.Language
{
    public class MultiLang
    {
        private ResourceManager resources;
        private string lang;
        private bool isRightToLeft;

        /// <summary>
        /// Setting Lang replaces only the stored name. The ResourceManager and the right-to-left
        /// flag keep the language chosen at construction.
        /// </summary>
        public string Lang
        {
            get
            {
                return lang;
            }
            set
            {
                lang = value;
            }
        }

        /// <summary>
        /// This is true only after GetLangFile matched Arabic or Hebrew; every other language
        /// leaves it false.
        /// </summary>
        public bool IsRightToLeft
        {
            get
            {
                return isRightToLeft;
            }
        }

        public MultiLang()
        {
            lang = CultureInfo.CurrentUICulture.Name;
            resources = new ResourceManager(GetLangFile(lang), typeof(MainForm).Assembly);
        }

        public MultiLang(string slang)
        {
            lang = slang;
            // A null slang fails in GetLangFile when the name is split.
            resources = new ResourceManager(GetLangFile(lang), typeof(MainForm).Assembly);
        }

        public void RightToLeftControl(Control c)
        {
            if (isRightToLeft)
            {
                // A form also needs RightToLeftLayout so its whole layout is mirrored; other
                // controls only get RightToLeft.
                if(c is Form)
                {
                    (c as Form).RightToLeftLayout = true;
                }

                c.RightToLeft = RightToLeft.Yes;
            }
        }

        public void LoadLang(Control control, string key)
        {
            string msg = resources.GetString(key);            
            // A missing or empty translation leaves the control's existing Text, such as its
            // designer text, in place.
            if (!string.IsNullOrEmpty(msg))
            {
                control.Text = msg;                
            }
        }

        public string GetLang(string key)
        {
            // Returns null when the key is absent, so callers must handle that case themselves.
            return resources.GetString(key);
        }

        private string GetLangFile(string LangName)
        {
            string path = "TorbeVel.Language.";
            // Only the first two dash-separated parts count. "zh-TW" gives language zh and region
            // TW, while "zh-Hant-TW" gives region Hant, which the zh switch sends to its default,
            // Lang_ChineseCN.
            string[] parts = LangName.Split('-');
            string region = parts.Length > 1 ? parts[1] : null;
            // Language codes are matched case-sensitively, so "EN-us" hits no case and takes the
            // English fallback below.
            switch (parts[0])
            {
                case "ar":
                    // The right-to-left flag is set as a side effect of choosing the file name.
                    path += "Lang_Arabic"; isRightToLeft = true;
                    break;
                case "cs":
                    path += "Lang_Czech";
                    break;
                case "da":
                    path += "Lang_Danish";
                    break;
                case "de":
                    path += "Lang_German";
                    break;
                case "en":
                    path += "Lang_English";
                    break;
                case "el":
                    path += "Lang_Greek";
                    break;
                case "es":
                    path += "Lang_Spanish";
                    break;
                case "fi":
                    path += "Lang_Finnish";
                    break;
                case "fr":
                    path += "Lang_French";
                    break;
                case "he":
                    path += "Lang_Hebrew"; isRightToLeft = true;
                    break;
                case "hu":
                    path += "Lang_Hungarian";
                    break;

                case "hr":
                    path += "Lang_Croatian";
                    break;
                case "it":
                    path += "Lang_Italian";
                    break;
                case "ja":
                    path += "Lang_Japan";
                    break;
                case "ko":
                    path += "Lang_Korean";
                    break;
                case "nb":
                    path += "Lang_Norwegian";
                    break;
                case "nl":
                    path += "Lang_Dutch";
                    break;
                case "pl":
                    path += "Lang_Polish";
                    break;
                case "pt":
                    // Portuguese picks Brazil only for region BR. "pt" alone has a null region and
                    // gets Lang_Portugal.
                    switch (region)
                    {
                        case "BR":
                            path += "Lang_Brazil";
                            break;
                        case "PT":
                        default:
                            path += "Lang_Portugal";
                            break;
                    }
                    break;
                case "ro":
                    path += "Lang_Romanian";
                    break;
                case "ru":
                    path += "Lang_Russian";
                    break;
                case "sk":
                    path += "Lang_Slovak";
                    break;
                case "sl":
                    path += "Lang_Slovenian";
                    break;
                case "sv":
                    path += "Lang_Swedish";
                    break;
                case "th":
                    path += "Lang_Thai";
                    break;
                case "tr":
                    path += "Lang_Turkish";
                    break;
                case "uk":
                    path += "Lang_Ukrainian";
                    break;
                case "zh":
                    // HK and TW have their own sets, while CN, any other region or no region at
                    // all uses Lang_ChineseCN.
                    switch (region)
                    {
                        case "HK":
                            path += "Lang_ChineseHK";
                            break;
                        case "TW":
                            path += "Lang_ChineseTW";
                            break;
                        case "CN":
                        default:
                            path += "Lang_ChineseCN";
                            break;
                    }
                    break;
            }
            // An unlisted or empty language falls back to English: "vi-VN" yields
            // "TorbeVel.Language.Lang_English".
            if (path == "TorbeVel.Language.")
            {
                path += "Lang_English";
            }
            return path;
        }
    }
}
