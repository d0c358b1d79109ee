// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control), which is not served for Mono.
// It holds only the members ReceiptPrint calls. LocalReport.Render needs the embedded report
// definition named by ReportEmbeddedResource (read from this assembly, like the real control),
// raises SubreportProcessing for each subreport of each row of the main data source, checks that
// every data source the reports name was supplied, and hands the callback one blank EMF page of
// the deviceInfo size per row of the main data source. Nothing of the report is drawn.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : System.Windows.Forms.Control
    {
        private readonly LocalReport localReport = new LocalReport();

        public LocalReport LocalReport
        {
            get { return localReport; }
        }
    }

    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class SubreportProcessingEventArgs : EventArgs
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; private set; }

        public DataTable Value { get; private set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        internal DataTable Find(string name)
        {
            foreach (ReportDataSource ds in this)
            {
                if (ds.Name == name)
                {
                    return ds.Value;
                }
            }
            throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
        }
    }

    public class Warning
    {
    }

    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public string ReportEmbeddedResource { get; set; }

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        public event SubreportProcessingEventHandler SubreportProcessing;

        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            // Warnings are always empty and the format argument is never read, so every call
            // writes EMF pages; the real control renders in the format it is given and may return
            // warnings.
            warnings = new Warning[0];
            XmlDocument report = LoadDefinition(ReportEmbeddedResource);
            DataTable main = DataSources.Find(DataSetNames(report)[0]);
            string stem = Path.GetFileNameWithoutExtension(ReportEmbeddedResource);
            string prefix = stem.Substring(0, stem.LastIndexOf('.') + 1);

            XmlNodeList subreports = report.GetElementsByTagName("ReportName");
            foreach (DataRow row in main.Rows)
            {
                foreach (XmlNode sub in subreports)
                {
                    // These arguments carry only an empty DataSources collection. The real class
                    // also gives the subreport's path, name and parameters, none of which a
                    // handler can read here.
                    SubreportProcessingEventArgs e = new SubreportProcessingEventArgs();
                    if (SubreportProcessing != null)
                    {
                        SubreportProcessing(this, e);
                    }
                    foreach (string name in DataSetNames(LoadDefinition(prefix + sub.InnerText.Trim() + ".rdlc")))
                    {
                        e.DataSources.Find(name);
                    }
                }
            }

            XmlDocument info = new XmlDocument();
            info.LoadXml(deviceInfo);
            byte[] page = BlankEmf(Centimetres(info, "PageWidth", 21), Centimetres(info, "PageHeight", 29.7));
            for (int i = 0; i < main.Rows.Count; i++)
            {
                Stream stream = createStream(stem.Substring(prefix.Length) + "_" + (i + 1), "EMF", null, "image/x-emf", true);
                stream.Write(page, 0, page.Length);
            }
        }

        private static XmlDocument LoadDefinition(string resource)
        {
            using (Stream s = typeof(LocalReport).Assembly.GetManifestResourceStream(resource ?? ""))
            {
                if (s == null)
                {
                    throw new InvalidOperationException("The report definition for report '" + resource + "' has not been specified.");
                }
                XmlDocument doc = new XmlDocument();
                doc.Load(s);
                return doc;
            }
        }

        private static string[] DataSetNames(XmlDocument report)
        {
            XmlNodeList sets = report.GetElementsByTagName("DataSet");
            string[] names = new string[sets.Count];
            for (int i = 0; i < sets.Count; i++)
            {
                names[i] = ((XmlElement)sets[i]).GetAttribute("Name");
            }
            return names;
        }

        private static double Centimetres(XmlDocument info, string element, double fallback)
        {
            XmlNode node = info.DocumentElement.SelectSingleNode(element);
            double cm;
            if (node != null && double.TryParse(node.InnerText.Trim().Replace("cm", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out cm) && cm > 0)
            {
                return cm;
            }
            return fallback;
        }

        // An EMF file with only its header and end-of-file records: a blank page.
        private static byte[] BlankEmf(double widthCm, double heightCm)
        {
            int w = (int)Math.Round(widthCm / 2.54 * 96);
            int h = (int)Math.Round(heightCm / 2.54 * 96);
            MemoryStream ms = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(ms);
            bw.Write(1); bw.Write(88);                                  // EMR_HEADER, size
            bw.Write(0); bw.Write(0); bw.Write(w - 1); bw.Write(h - 1);   // bounds (pixels)
            bw.Write(0); bw.Write(0); bw.Write((int)(widthCm * 1000)); bw.Write((int)(heightCm * 1000)); // frame (0.01 mm)
            bw.Write(0x464D4520); bw.Write(0x10000);                     // " EMF", version
            bw.Write(108); bw.Write(2);                                  // bytes, records
            bw.Write((short)1); bw.Write((short)0);                      // handles, reserved
            bw.Write(0); bw.Write(0); bw.Write(0);                       // description, palette
            bw.Write(w); bw.Write(h);                                    // device (pixels)
            bw.Write((int)Math.Round(widthCm * 10)); bw.Write((int)Math.Round(heightCm * 10)); // device (mm)
            bw.Write(14); bw.Write(20); bw.Write(0); bw.Write(16); bw.Write(20); // EMR_EOF
            return ms.ToArray();
        }
    }
}
