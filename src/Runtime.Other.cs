using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Media;

namespace Telnorel
{
	/// <summary>
	/// Helpers the generated code reaches through the Other field and Telnorel.Other. Control names
	/// are "_module_name" at run time; the "_" in front of that gives the htControls key.
	/// </summary>
	public class Other
	{
		private b4p prog;

		public Other(b4p prog)
		{
			this.prog = prog;
		}

		public static string FixRuntimeControlName(string name, string module)
		{
			return "_" + module + "_" + name;
		}

		// "_module_name" gives "name"; a name with no module part comes back as it is.
		public static string UnfixModuleName(string name)
		{
			int i = name.IndexOf('_', 1);
			return (name.StartsWith("_") && i > 0) ? name.Substring(i + 1) : name;
		}

		// A file name is read relative to the program's folder; an image is passed through.
		public Image GetBitmapFromString(object source)
		{
			if (source is Image)
				return (Image)source;
			using (Image img = Image.FromFile(FullPath((string)source)))
				return new Bitmap(img);
		}

		public void Sound(string path)
		{
			new SoundPlayer(FullPath(path)).Play();
		}

		// Fills the ArrayList registered under listName with the files of folder that match
		// pattern, and returns how many there are.
		public int FileSearch(string listName, string folder, string pattern)
		{
			ArrayList list = (ArrayList)prog.htControls[listName];
			list.Clear();
			list.AddRange(Directory.GetFiles(FullPath(folder), pattern));
			return list.Count;
		}

		// Backslash paths of the program work on any system; a relative one starts at b4pdir.
		internal static string FullPath(string file)
		{
			file = file.Replace('\\', Path.DirectorySeparatorChar);
			return Path.IsPathRooted(file) ? file : Path.Combine(EnhancedControls.CEnhancedObject.program.b4pdir, file);
		}
	}

	/// <summary>The controls table; string keys match whatever their case.</summary>
	public class CHtControls : Hashtable
	{
		public CHtControls() : base(new KeyComparer()) { }

		private class KeyComparer : IEqualityComparer
		{
			public new bool Equals(object x, object y)
			{
				if (x is string && y is string)
					return string.Equals((string)x, (string)y, StringComparison.OrdinalIgnoreCase);
				return object.Equals(x, y);
			}

			public int GetHashCode(object obj)
			{
				return obj is string ? StringComparer.OrdinalIgnoreCase.GetHashCode(obj) : obj.GetHashCode();
			}
		}
	}

	public class CCompareNumbers
	{
	}

	/// <summary>A file stream the program keeps in htStreams and closes through IStream.</summary>
	public class CStreamRandom : FileStream, IStream
	{
		public CStreamRandom(string path, FileMode mode, FileAccess access)
			: base(path.Replace('\\', Path.DirectorySeparatorChar), mode, access) { }
	}

	public interface IStream
	{
		void Close();
	}

	public interface IChecked
	{
		bool Checked { get; set; }
	}

	public interface IEnhancedControl
	{
		string propName { get; }
		void AddRunTimeEvent(string eventName, string subName);
	}

	public interface IImage
	{
		Image MyBitmap { set; }
	}

	public interface IText
	{
		string Text { get; set; }
	}
}
