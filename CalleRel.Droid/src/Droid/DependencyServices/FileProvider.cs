/*
 * File dependency service over the app's private files directory. Each file type maps to its own
 * subfolder there. Reads return an empty array or string when the file is missing. Saves create
 * the folder first and report the path or failure in a SaveResult. Images are re-encoded as JPEG
 * at a size chosen from the device's total RAM, which is read once from /proc/meminfo and cached
 * in _deviceRam.
 */
using System;
using System.IO;
using System.Linq;
using Xamarin.Forms;
using CalleRel.Models;
using CalleRel.Droid.DependencyServices;
using Android.App;
using Java.Text;
using Java.Util.Regex;
using Java.IO;
using Android.Graphics;
using CalleRel.DependencyServices;
using Java.Lang;

[assembly: Dependency(typeof(FileProvider))]
namespace CalleRel.Droid.DependencyServices
{
	public class FileProvider : IFileProvider
	{
		/// <summary>
		/// -1 means RAM has not been read yet. The first byte save fills it with megabytes, or 0 if
		/// reading failed.
		/// </summary>
		private double _deviceRam = -1;
		public byte[] GetFileAsBytes(string fileName, string path = null)
		{
			// A missing file gives an empty array, not null. A null path means the documents
			// folder.
			byte[] bytes = new byte[0];
			if (path == null)
			{
				path = FolderPathFromType(FileTypeEnum.File);
			}
			var filePath = System.IO.Path.Combine(path, fileName);
			if (System.IO.File.Exists(filePath))
			{
				var ret = System.IO.File.ReadAllBytes(filePath);
				return ret;
			}
			return bytes;
		}

		public string GetFileAsString(string fileName, string path = null)
		{
			string string_data = string.Empty;
			if (path == null)
			{
				path = FolderPathFromType(FileTypeEnum.File);
			}
			var filePath = System.IO.Path.Combine(path, fileName);
			// A missing file leaves the result as an empty string.
			if (System.IO.File.Exists(filePath))
			{
				string_data = System.IO.File.ReadAllText(filePath);
			}
			return string_data;
		}

		public string GetFileDefaultPath(FileTypeEnum type)
		{
			return FolderPathFromType(type);
		}

		public SaveResult SaveFile(FileTypeEnum type, byte[] bytes, string fileName, string folderPath = null)
		{
			// RAM is measured only on the first byte save and reused for later saves.
			if (_deviceRam == -1)
			{
				_deviceRam = GetTotalRAM();
			}
			if (folderPath == null)
			{
				folderPath = FolderPathFromType(type);
			}
			var fullPath = System.IO.Path.Combine(folderPath, fileName);
			try
			{
				if (!Directory.Exists(folderPath))
				{
					Directory.CreateDirectory(folderPath);
				}
				// The size band depends on RAM in MB. Above 4000 the size stays at the image
				// height. 3001–4000 gives 2048, 2001–3000 gives 1920 and 1001–2000 gives 1280. Up
				// to 1000 gives 1280 on tablets and 720 otherwise, so 800 MB on a phone gives 720.
				// If RAM is 0, no band matches and the bytes are written as given.
				if (type == FileTypeEnum.Image)
				{
					if (_deviceRam > 4000)
					{
						bytes = ResizeImage(bytes);
					}
					else if (_deviceRam > 3000 && _deviceRam <= 4000)
					{
						bytes = ResizeImage(bytes, 2048);
					}
					else if (_deviceRam > 2000 && _deviceRam <= 3000)
					{
						bytes = ResizeImage(bytes, 1920);
					}
					else if (_deviceRam > 1000 && _deviceRam <= 2000)
					{
						bytes = ResizeImage(bytes, 1280);
					}
					else if (_deviceRam > 0 && _deviceRam <= 1000)
					{
						if (AppData.Instance.IsTablet)
						{
							bytes = ResizeImage(bytes, 1280);
						}
						else
						{
							bytes = ResizeImage(bytes, 720);
						}
					}
				}
				System.IO.File.WriteAllBytes(fullPath, bytes);
			}
			catch (DirectoryNotFoundException)
			{
				// The full path is split back into folder and file name, and the save runs again
				// through this same method.
				var mFolderPath = System.IO.Path.GetDirectoryName(fullPath);
				var mFileName = System.IO.Path.GetFileName(fullPath);
				SaveFile(type, bytes, mFileName, mFolderPath);
			}
			catch (System.Exception)
			{
				// Any other failure reports Result false with an empty path.
				return new SaveResult()
				{
					FilePath = string.Empty,
					Result = false
				};
			}
			return new SaveResult()
			{
				FilePath = fullPath,
				Result = true
			};
		}

		public SaveResult SaveFile(FileTypeEnum type, string data, string fileName, string folderPath = null)
		{
			if (folderPath == null)
			{
				folderPath = FolderPathFromType(type);
			}
			var fullPath = System.IO.Path.Combine(folderPath, fileName);
			try
			{
				if (!Directory.Exists(folderPath))
				{
					Directory.CreateDirectory(folderPath);
				}
				System.IO.File.WriteAllText(fullPath, data);
			}
			catch (DirectoryNotFoundException)
			{
				var mFolderPath = System.IO.Path.GetDirectoryName(fullPath);
				var mFileName = System.IO.Path.GetFileName(fullPath);
				SaveFile(type, data, mFileName, mFolderPath);
			}
			catch (System.Exception)
			{
				return new SaveResult()
				{
					FilePath = string.Empty,
					Result = false
				};
			}
			return new SaveResult()
			{
				FilePath = fullPath,
				Result = true
			};
		}

		private string FolderPathFromType(FileTypeEnum fileType)
		{
			// Every folder sits under the app's private files directory. Image goes to the
			// pictures folder and Audio to the music folder, while File and any other type go to
			// the documents folder.
			string fileFolderPath = Android.App.Application.Context.FilesDir.AbsolutePath;
			string documentFolder = "Documents/Evvelor";
			string imagesFolder = "Pictures/Evvelor";
			string audioFolder = "Music/Evvelor";
			switch (fileType)
			{
				case FileTypeEnum.File:
					fileFolderPath = System.IO.Path.Combine(fileFolderPath, documentFolder);
					break;
				case FileTypeEnum.Image:
					fileFolderPath = System.IO.Path.Combine(fileFolderPath, imagesFolder);
					break;
				case FileTypeEnum.Audio:
					fileFolderPath = System.IO.Path.Combine(fileFolderPath, audioFolder);
					break;
				default:
					fileFolderPath = System.IO.Path.Combine(fileFolderPath, documentFolder);
					break;
			}
			return fileFolderPath;
		}

		public static byte[] ResizeImage(byte[] imageData, int maxResolution = 0)
		{
			// The longer side is set to maxResolution and the other side scales with it using
			// integer division; 0 means the image's own height. For example, 4000x3000 at 1920
			// becomes 1920x1440, and at 0 it becomes 3000x2250. Smaller images get enlarged, and
			// the output is always JPEG at quality 75.
			Bitmap bitmapImage = BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length);
			int max_resolution;
			if (maxResolution != 0)
			{
				max_resolution = maxResolution;
			}
			else
			{
				max_resolution = bitmapImage.Height;
			}
			int width = bitmapImage.Width;
			int height = bitmapImage.Height;
			int newWidth, newHeight;
			if (width > height)
			{
				newWidth = max_resolution;
				newHeight = (height * max_resolution) / width;
			}
			else
			{
				newHeight = max_resolution;
				newWidth = (width * max_resolution) / height;
			}
			Bitmap resizedBitmap = Bitmap.CreateScaledBitmap(bitmapImage, newWidth, newHeight, false);
			using (MemoryStream ms = new MemoryStream())
			{
				resizedBitmap.Compress(Bitmap.CompressFormat.Jpeg, 75, ms);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Reads the first line of /proc/meminfo, which on Linux is the MemTotal entry in kB, keeps
		/// the last run of digits and divides by 1024. For example, 3882184 kB becomes about 3791.2
		/// MB, which falls in the 2048 band in SaveFile.
		/// </summary>
		public double GetTotalRAM()
		{
			RandomAccessFile reader = null;
			string load = null;
			DecimalFormat twoDecimalForm = new DecimalFormat("#.##");
			double totRam = 0;
			try
			{
				reader = new RandomAccessFile("/proc/meminfo", "r");
				load = reader.ReadLine();

				// Get the Number value from the string
				Pattern p = Pattern.Compile("(\\d+)");
				Matcher m = p.Matcher(load);
				string value = "";
				while (m.Find())
				{
					value = m.Group(1);
				}
				reader.Close();

				totRam = Java.Lang.Double.ParseDouble(value);
				double mb = totRam / 1024.0;
				return mb;
			}
			catch (Java.Lang.Exception ex)
			{
				// Java exceptions are printed and 0 is returned, and SaveFile then skips resizing.
				ex.PrintStackTrace();
			}
			return 0;
		}
	}
}
