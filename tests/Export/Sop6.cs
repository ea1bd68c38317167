using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using com.telririo.configfwk.datamodel;
using com.telririo.datamodel.ger;
using Telririo.Base.Serializer;

namespace Telririo.Tests.Export
{
    /// <summary>
    /// Small intersection configurations built from data model objects, and .sop6 files made of
    /// them: a zip with one XML document per element, written by the XML serializer.
    /// </summary>
    internal static class Sop6
    {
        public static void Write(string path, IEnumerable<GerConfigElement> elements)
        {
            var parts = path + ".parts";
            Directory.CreateDirectory(parts);
            var serializer = SerializerFactory.GetXmlSerializer();
            var index = 0;
            foreach (var element in elements)
            {
                File.WriteAllBytes(Path.Combine(parts, $"{index++}_{element.GetType().Name}.xml"),
                    serializer.ObjectToByteArray(element, element.GetType()));
            }

            ZipFile.CreateFromDirectory(parts, path);
            Directory.Delete(parts, true);
        }

        /// <summary>
        /// Red 5 s, red-amber 1 s (fixed), green 6 s, amber 3 s (fixed); red-amber and amber are
        /// closed colours.
        /// </summary>
        public static Signalgruppe Signalgroup(int nr)
        {
            var signalgroup = new Signalgruppe { Nr = nr, Name = "K" + nr, SignalgroupDetailType = 3 };
            signalgroup.initialize();
            signalgroup.Nr = nr;
            signalgroup.Name = "K" + nr;
            var signalisation = signalgroup.Signalisierung;
            signalisation.Sperren.UebergangsfarbeList.Add(Colorcodes.ROTGELB);
            signalisation.Sperren.UebergangsfarbeList.Add(Colorcodes.GELB);
            var sequence = new Signalfolge();
            sequence.ElementList.Add(new SignalfolgenElement { Signalbild = Colorcodes.ROT, Dauer_100ms = 50 });
            sequence.ElementList.Add(new SignalfolgenElement { Signalbild = Colorcodes.ROTGELB, Dauer_100ms = 10, FestesBild = true });
            sequence.ElementList.Add(new SignalfolgenElement { Signalbild = Colorcodes.GRUEN, Dauer_100ms = 60 });
            sequence.ElementList.Add(new SignalfolgenElement { Signalbild = Colorcodes.GELB, Dauer_100ms = 30, FestesBild = true });
            signalisation.SignalfolgeList.Add(sequence);
            signalisation.SetStdFolgeRef(sequence, true);
            return signalgroup;
        }

        /// <summary>
        /// Version nr, signal groups 1 and 2, detectors 11 and 12, and program 1 (cycle 90 s, offset
        /// 5 s, switch-on program of 10 s) in which group 1 turns from red at 10 s and from green
        /// at 40 s.
        /// </summary>
        public static List<GerConfigElement> Intersection(int nr)
        {
            var version = new KnotenVersion { Nr = nr };
            var supply = new KnotenGv();
            var sg1 = Signalgroup(1);
            supply.SignalgruppeList.Add(sg1);
            supply.SignalgruppeList.Add(Signalgroup(2));
            supply.DetektorList.Add(new Detektor { Nr = 11, Name = "D11", DetectorModelType = 2 });
            supply.DetektorList.Add(new Detektor { Nr = 12, Name = "D12", DetectorModelType = 2 });

            var traffic = new KnotenVv();
            var switchOn = new Einschaltprogramm { Nr = 1, Dauer_100ms = 100 };
            traffic.EinschaltprogrammList.Add(switchOn);
            var program = new Signalprogramm { Nr = 1, Name = "P1", Tu_100ms = 900, Versatz_100ms = 50 };
            program.EinschaltprogrammRef = switchOn.CreateGerBasicReference();
            var switching = new SGSchaltzeiten { SgRef = new GerConfigObjectReference { ID = supply.ConfigID, Type = typeof(KnotenGv), ConfigObjectType = typeof(Signalgruppe), objID = sg1.ConfigID } };
            switching.SchaltzeitpunktList.Add(new SGSchaltzeitenElement { Bild = Colorcodes.ROT, Zeit_100ms = 100 });
            switching.SchaltzeitpunktList.Add(new SGSchaltzeitenElement { Bild = Colorcodes.GRUEN, Zeit_100ms = 400 });
            program.SchaltzeitenList.Add(switching);
            traffic.SignalprogrammList.Add(program);
            return new List<GerConfigElement> { version, supply, traffic };
        }
    }
}
