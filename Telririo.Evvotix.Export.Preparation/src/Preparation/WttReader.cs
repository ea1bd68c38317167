/*
 * Reads an ISO-8859-1 text file line by line and builds one ApValueEvvotix for each entry that
 * starts with LDP or SZP. ReadWtt carries state across lines: the current KOMPONR number and the
 * last category header, both stamped onto the entries that follow. ReadLdpSzp joins an entry's
 * lines until CODE appears, then extracts the names, index range, value range, byte count and code
 * from that text. Lines in the ignore filter are skipped only when the outer loop reads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Telririo.Evvotix.Shared.Model;

namespace Telririo.Evvotix.Export.Preparation.Preparation
{
    public class WttReader
    {
        
        public List<ApValueEvvotix> ApValues { get; set; } = new List<ApValueEvvotix>();
        /// <summary>
        /// Matched against whole lines, so these lines never become categories.
        /// </summary>
        private readonly List<string> _ignoreFilter = new List<string>()
        {
            "-- NOT_ORDER",
            "-- nach Erweiterung",
            "-- Ende nach Erweiterung"
        };

        public WttReader(string wttFile)
        {
            ReadWtt(wttFile);
        }

        private void ReadWtt(string wttFile)
        {
            using (var infile = new StreamReader(wttFile, Encoding.GetEncoding("iso-8859-1")))
            {
                var isModul = 0;
                var modul = 0;
                var category = string.Empty;
                while (!infile.EndOfStream)
                {
                    var dat = infile.ReadLine();
                    if (_ignoreFilter.Contains(dat))
                    {
                        continue;
                    }

                    string[] temp = dat.Split(' ');
                    if (temp.Length == 0)
                    {
                        continue;
                    }

                    // A KOMPONR line with exactly two tokens sets the module number for all
                    // following entries; a non-numeric value resets it to 0.
                    if (temp[0].Equals("KOMPONR"))
                    {
                        if (temp.Length == 2)
                        {
                            int.TryParse(temp[1], out modul);
                        }
                    }
                    // Checked on every line the outer loop reads, so an entry takes the category
                    // of the last header before its first line.
                    var cat = GetCategory(dat);
                    if (!string.IsNullOrEmpty(cat))
                    {
                        category = cat;
                    }

                    // May read further lines from infile itself; those lines skip the filter,
                    // KOMPONR and category checks.
                    isModul = ReadLdpSzp(temp, dat, infile, modul, isModul, category);
                }
            }
        }

        private string GetCategory(string dat)
        {
            string category = string.Empty;
            // A line made only of dashes is not a category; otherwise the category is the text
            // after the first two characters, trimmed, so "-- X" gives X.
            if (dat.StartsWith("--") && !string.IsNullOrEmpty(dat.Replace("-", "")))
            {
                category = dat.Substring(2, (dat.Length - (2))).Trim();
            }

            return category;
        }

        private int ReadLdpSzp(string[] temp, string dat, StreamReader infile, int modul, int isModul, string category)
        {
            if (temp[0].Equals("LDP") || temp[0].Equals("SZP"))
            {
                var apvalue = new ApValueEvvotix();
                if (temp[0].Equals("SZP"))
                {
                    apvalue.GraphicalView = true;
                }

                // The entry is added before its CODE is found and removed again if the file ends
                // first.
                ApValues.Add(apvalue);
                // Warte bis CODE gefunden wurde
                while (dat.IndexOf("CODE") == -1)
                {
                    var next = infile.ReadLine();
                    if (next == null)
                    {
                        ApValues.Remove(apvalue);
                        return isModul;
                    }

                    // Lines are joined without a separator, and all later keyword searches run
                    // over the joined text.
                    dat += next;
                }

                int min = 0;
                int max = 0;
                int minW = 0;
                int maxW = 0;
                int code = 0;
                int oitdNr = 0;
                string name = "";
                string longname = "";
                string kfg = "";
                // Each text field is the first double-quoted string after its keyword, so LANG
                // "Abc" gives Abc; without a quote the field stays empty.
                int index = dat.IndexOf("LANG") + "LANG".Length;
                string dat1 = dat.Substring(index, (dat.Length) - (index));

                temp = dat1.Trim().Split('"');
                if (temp.Length > 1)
                {
                    longname = temp[1];
                }

                index = dat.IndexOf("KURZ") + "KURZ".Length;
                dat1 = dat.Substring(index, (dat.Length) - (index));
                temp = dat1.Trim().Split('"');
                if (temp.Length > 1)
                {
                    name = temp[1];
                }
                
                index = dat.IndexOf("KFG") + "KFG".Length;
                dat1 = dat.Substring(index, (dat.Length) - (index));
                temp = dat1.Trim().Split('"');
                if (temp.Length > 1)
                {
                    kfg = temp[1];
                }
                
                index = dat.IndexOf("NUMMER");
                // The index range is read only from the text between NUMMER and CODE.
                dat1 = dat.Substring(index, dat.IndexOf("CODE") - index + 1);
                // After VON, the text up to the first tab is split on spaces; the first token is
                // the minimum and the third the maximum, so the tokens 1, x, 8 give 1 and 8.
                if (dat1.IndexOf("VON") > 0)
                {
                    dat1 = dat1.Remove(0, dat1.IndexOf("VON") + 3);
                    temp = dat1.Trim().Split('\t');
                    if (dat1.Length > 0)
                    {
                        dat1 = temp[0];
                        temp = dat1.Trim().Split(' ');
                        if (temp.Length != 0 && int.TryParse(temp[0], out min))
                        {
                            if (temp.Length > 2)
                            {
                                int.TryParse(temp[2], out max);
                            }
                        }
                    }

                    // A range of 1 to 1 is stored as 0 to 0, and any range without a maximum drops
                    // its minimum too.
                    if (min == 1 && max == 1)
                    {
                        max = 0;
                    }

                    if (max == 0)
                    {
                        min = 0;
                    }
                }
                else
                {
                    // Without VON, a fixed range is chosen by the first of DET, SG or MP found in
                    // the segment; with none of them the range stays 0 to 0.
                    if (dat1.IndexOf("DET") > 0)
                    {
                        min = 1;
                        max = 250;
                    }
                    else
                    {
                        if (dat1.IndexOf("SG") > 0)
                        {
                            min = 1;
                            max = 48;
                        }
                        else
                        {
                            if (dat1.IndexOf("MP") > 0)
                            {
                                min = 1;
                                max = 128;
                            }
                        }
                    }
                }

                // ZAHL is searched in the whole joined text; without it, the value range copies
                // the index range.
                index = dat.IndexOf("ZAHL");

                if (index > 0)
                {
                    dat1 = dat.Substring(index, (dat.Length) - (index));
                    // Skips VON and the character after it, then reads the value range the same
                    // way as the index range.
                    dat1 = dat1.Remove(0, dat1.IndexOf("VON") + 4);
                    temp = dat1.Trim().Split('\t');
                    if (dat1.Length > 0)
                    {
                        dat1 = temp[0];
                        temp = dat1.Trim().Split(' ');
                        if (temp.Length != 0 && int.TryParse(temp[0], out minW))
                        {
                            if (temp.Length > 2)
                            {
                                int.TryParse(temp[2], out maxW);
                            }
                        }
                    }
                }

                else
                {
                    minW = min;
                    maxW = max;
                }

                // The byte count is 1 up to 255, 2 up to 65535 and 4 above, so a maxW of 300 gives
                // 2.
                int byteCount = 1;
                if (maxW > 255)
                {
                    if (maxW > 65535)
                    {
                        byteCount = 4;
                    }
                    else
                    {
                        byteCount = 2;
                    }
                }

                index = dat.IndexOf("CODE") + "CODE".Length;
                dat1 = dat.Substring(index, (dat.Length) - (index));
                temp = dat1.Trim().Split(' ');
                if (temp.Length != 0)
                {
                    int.TryParse(temp[0], out code);

                    // With modul 999, the raw code is kept only as OitdNr, and Code and Modul
                    // become 0. Otherwise the module offset is removed, so modul 3 and code 300017
                    // give Code 17, OitdNr 300017 and Modul 3.
                    if (modul == 999)
                    {
                        oitdNr = code;
                        code = 0;
                        isModul = 0;
                    }
                    else
                    {
                        oitdNr = code;
                        code -= (modul * 100000);
                        isModul = modul;
                    }
                }

                apvalue.Name = name;
                apvalue.LongName = longname;
                apvalue.MinValue = minW;
                apvalue.MaxValue = maxW;
                apvalue.MinIndex = min;
                apvalue.MaxIndex = max;
                apvalue.ByteCount = byteCount;
                apvalue.Modul = isModul;
                apvalue.Code = code;
                apvalue.OitdNr = oitdNr;
                apvalue.Category = category;
                apvalue.Kfg = kfg;
            }

            return isModul;
        }
    }
}
