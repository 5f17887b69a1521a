// Stand-in for the DYMO label printer SDK (DYMO.Label.Framework). The printer is a device, not
// rebuilt: one LabelWriter that "prints" a label by writing its object texts to the console.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DYMO.Label.Framework
{
    public interface IPrinter
    {
        string Name { get; }
    }

    public interface ILabelWriterPrinter : IPrinter
    {
    }

    public interface ILabelWriterPrintParams
    {
    }

    public interface ILabel
    {
        void SetObjectText(string objectName, string text);
        void Print(IPrinter printer, ILabelWriterPrintParams printParams);
    }

    public class Printers : IEnumerable<IPrinter>
    {
        private readonly List<IPrinter> printers;

        internal Printers(params IPrinter[] printers) { this.printers = printers.ToList(); }

        /// <summary>The printer of that name, or null when there is none.</summary>
        public IPrinter this[string name] => printers.FirstOrDefault(p => p.Name == name);

        public IEnumerator<IPrinter> GetEnumerator() { return printers.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public static class Framework
    {
        /// <summary>Opens a label layout file: its objects are the elements with a Name inside ObjectInfo.</summary>
        public static ILabel Open(string fileName)
        {
            return new Label(XDocument.Load(fileName.Replace('\\', System.IO.Path.DirectorySeparatorChar)));
        }

        public static Printers GetPrinters()
        {
            return new Printers(new LabelWriter());
        }

        private class LabelWriter : ILabelWriterPrinter
        {
            public string Name => "DYMO LabelWriter 450";
        }

        private class Label : ILabel
        {
            private readonly Dictionary<string, string> objects = new Dictionary<string, string>();

            public Label(XDocument layout)
            {
                foreach (XElement name in layout.Descendants("ObjectInfo").Elements().Elements("Name"))
                    objects[name.Value] = (string)name.Parent.Element("Text") ?? "";
            }

            public void SetObjectText(string objectName, string text)
            {
                if (!objects.ContainsKey(objectName))
                    throw new ArgumentException("The label has no object " + objectName);
                objects[objectName] = text;
            }

            public void Print(IPrinter printer, ILabelWriterPrintParams printParams)
            {
                Console.WriteLine("Label printed on " + printer.Name + ": " + string.Join(", ", objects.Select(o => o.Key + "=" + o.Value)));
            }
        }
    }
}
