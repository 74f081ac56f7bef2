// Stand-in for the CAD host's .NET API: only the members src/Program.cs calls.
// The console stands in for the host's command line.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    public enum CommandFlags { Session }

    [AttributeUsage(AttributeTargets.Method)]
    public class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName, CommandFlags flags) { }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; private set; } = new Document();

        public void Open(string fileName, bool forReadOnly)
        {
            // Never reads the file, unlike AutoCAD, which loads the drawing.
            MdiActiveDocument = new Document();
            Console.WriteLine("Opened " + fileName + (forReadOnly ? " read-only." : " for editing."));
        }
    }

    public class Document
    {
        public Editor Editor { get; } = new Editor();
    }

    public class Editor
    {
        /// <summary>
        /// Appends a newline; AutoCAD's WriteMessage does not.
        /// </summary>
        public void WriteMessage(string message) => Console.WriteLine(message);
    }
}
