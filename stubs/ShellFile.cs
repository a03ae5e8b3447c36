// Stand-in for Microsoft.WindowsAPICodePack.Shell, which reads file properties through the
// Windows shell and can't be had here. It holds only the members Form1 calls: dates and size
// come from the file system; keywords are null, as for a file no property handler reads.
using System;
using System.IO;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public class ShellFile
    {
        public ShellProperties Properties { get; private set; }

        public static ShellFile FromFilePath(string path)
        {
            FileInfo info = new FileInfo(path);
            ShellFile shellFile = new ShellFile();
            shellFile.Properties = new ShellProperties(new PropertySystem(info));
            return shellFile;
        }
    }

    public class ShellProperties
    {
        public ShellProperties(PropertySystem system)
        {
            System = system;
        }

        public PropertySystem System { get; private set; }
    }

    public class PropertySystem
    {
        public PropertySystem(FileInfo info)
        {
            Keywords = new ShellProperty(null);
            DateModified = new ShellProperty(info.LastWriteTime);
            DateCreated = new ShellProperty(info.CreationTime);
            Size = new ShellProperty((ulong)info.Length);
        }

        public ShellProperty Keywords { get; private set; }
        public ShellProperty DateModified { get; private set; }
        public ShellProperty DateCreated { get; private set; }
        public ShellProperty Size { get; private set; }
    }

    public class ShellProperty
    {
        public ShellProperty(object value)
        {
            ValueAsObject = value;
        }

        public object ValueAsObject { get; private set; }
    }
}
