/*
 * Models a file-system path for the Java-style I/O library on top of System.IO. The constructors
 * build the path text and then call __initObject, which derives the absolute path and picks a
 * DirectoryInfo or FileInfo whose FullName becomes the canonical path. Query and mutation methods
 * consult that cached info object: a null __fileInfo makes them return false, 0, -1 or null.
 * exists() refreshes it and re-runs __initObject when the entry has gone, so a path that later
 * becomes a directory or a file is re-typed. Serialization, both .NET and Java-style, stores the
 * path strings and rebuilds or restores the info object afterwards.
 */
namespace java.io
{
	
	using System;
	
	[Serializable]
	[com.ms.vjsharp.cor.JavaInterfaces("3;java/io/Serializable;java/lang/Comparable;System/Runtime/Serialization/ISerializable;")]
	public partial class File : Serializable, java.lang.Comparable, System.Runtime.Serialization.ISerializable
	{
		private const long serialVersionUID = 1974985608909351378L;
		public static readonly System.String pathSeparator;
		public static readonly char pathSeparatorChar;
		public static readonly System.String separator;
		public static readonly char separatorChar;
		
		// Private members.
		
		private System.String __mPathName;
		/// <summary>
		/// Set by __initObject: either the path itself when it is absolute or a bare drive name, or
		/// the user directory, then separator, then the path.
		/// </summary>
		private System.String __mAbsolutePath;
		/// <summary>
		/// FullName of __fileInfo. It stays null when the path is empty or resolution throws, so
		/// security checks and moves using it then receive null.
		/// </summary>
		private System.String __mCanonicalPath;
		/// <summary>
		/// Null when the path could not be resolved; most public methods test this first. Whether
		/// it holds a DirectoryInfo or a FileInfo decides isDirectory and isFile.
		/// </summary>
		[System.NonSerialized]
		[com.ms.vjsharp.cor.JavaFlags(130)]
		private System.IO.FileSystemInfo __fileInfo;
		[System.NonSerialized]
		[com.ms.vjsharp.cor.JavaFlags(130)]
		private bool __deleteOnExit;
		
		// Public methods.
		
		public File(System.String path) : this((System.String) null, path)
		{
		}
		
		/// <summary>
		/// Joins dirPath and name, adding a separator only when dirPath does not already end with
		/// one. With a separator of \, ("a", "b") and ("a\", "b") both give "a\b". A null dirPath
		/// keeps name unchanged, and a null name throws before any field is set. __initObject must
		/// run last, because it reads the joined path.
		/// </summary>
		public File(System.String dirPath, System.String name)
		{
			File lThis = this;
			__fileInfo = null;
			__deleteOnExit = false;
			if (name == null)
				throw new java.lang.NullPointerException(com.ms.vjsharp.VJSlibString.getString(10431));
			if (dirPath != null)
			{
				if (com.ms.vjsharp.lang.StringImpl.endsWith(dirPath, separator))
				{
					this.__mPathName = new System.Text.StringBuilder().Append(dirPath).Append(name).ToString();
				}
				else
				{
					this.__mPathName = new System.Text.StringBuilder().Append(dirPath).Append(separator).Append(name).ToString();
				}
			}
			else
			{
				this.__mPathName = name;
			}
			// Resolution errors are swallowed inside __initObject, so construction never fails on
			// a bad path. It only leaves __fileInfo null.
			lThis.__initObject(true);
		}
		
		// Private method for managing construction of FileInfo and DirectoryInfo
		// objects.
		
		private void  __initObject(bool isConstructing)
		{
			// Derives __mAbsolutePath, and for a non-empty path also __fileInfo and
			// __mCanonicalPath. An ArgumentException, NotSupportedException or
			// PathTooLongException abandons the remaining steps and leaves those fields as they
			// were, which is null when constructing. On later calls, from exists, mkdir or
			// readObject, a successful run replaces the info object.
			File lThis = this;
			try
			{
				System.String temp = this.__mPathName.Trim();
				// A two-character drive name such as "C:" counts as absolute here even though
				// __isAbsoluteInternal rejects it for lacking a separator. The check uses the
				// trimmed text, but the untrimmed path is stored.
				if (lThis.__isAbsoluteInternal() || (com.ms.vjsharp.lang.StringImpl.length(temp) == 2 && lThis.__isDriveName(temp)))
				{
					__mAbsolutePath = __mPathName;
				}
				else
				{
					__mAbsolutePath = new System.Text.StringBuilder().Append(lThis.__getUserDir()).Append(separator).Append(__mPathName).ToString();
				}
				if (com.ms.vjsharp.lang.StringImpl.length(this.__mPathName) != 0)
				{
					System.String mPath = __mAbsolutePath;
					// A path in the form "/C:..." has its leading slash dropped, so "/C:/dir" is
					// resolved as "C:/dir".
					if (lThis.__isSpecialFormat(mPath))
						mPath = com.ms.vjsharp.lang.StringImpl.substring(mPath, 1);
					// The type is fixed from what exists now: a path that is not an existing
					// directory, including a missing one, gets a FileInfo.
					if (System.IO.Directory.Exists(mPath))
						__fileInfo = new System.IO.DirectoryInfo(mPath);
					else
						__fileInfo = new System.IO.FileInfo(mPath);
					__mCanonicalPath = __fileInfo.FullName;
				}
			}
			catch (System.ArgumentException)
			{
				// Ignore ArgumentException on initialization, since it could be thrown
				// for just a path not found.
			}
			catch (System.NotSupportedException)
			{
				// Ignore NotSupportedException on initialization, since it could be thrown
				// for just a path not found.
			}
			catch (System.IO.PathTooLongException)
			{
				// Ignore PathTooLongException on initialization, since it could be thrown for
				// just a path not found.
			}
		}
		
		/// <summary>
		/// Uses the path text of dir, not its absolute or canonical form. A null dir throws a
		/// NullReferenceException before the joining constructor runs.
		/// </summary>
		public File(File dir, System.String name) : this(dir.getPath(), name)
		{
		}
		
		/// <summary>
		/// When the info object is null this returns false without consulting the security manager.
		/// Otherwise the read check precedes the existence test.
		/// </summary>
		public virtual bool  canRead()
		{
			if (__fileInfo == null)
				return false;
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
				security.checkRead(__mCanonicalPath);
			if (!exists())
				return false;
			__fileInfo.Refresh();
			return __fileInfo.Exists;
		}
		
		public virtual bool  canWrite()
		{
			bool readOnly = true;
			if (__fileInfo == null)
				return false;
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
				security.checkWrite(__mCanonicalPath);
			if (!exists())
				return false;
			__fileInfo.Refresh();
			// XOR with true inverts the attribute test: a set ReadOnly flag gives false, and a
			// clear flag gives true.
			return __isAttrSet(__fileInfo, System.IO.FileAttributes.ReadOnly) ^ readOnly;
		}
		
		/// <summary>
		/// Deletes through the canonical path, using File.Delete for files and Directory.Delete
		/// otherwise. Directory.Delete without recursion fails on a non-empty directory, and that
		/// IOException becomes false, like access denied.
		/// </summary>
		public virtual bool  delete()
		{
			bool res = false;
			
			if (__fileInfo == null)
				return res;
			
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
				security.checkDelete(__mCanonicalPath);
			if (exists())
			{
				try
				{
					if (isFile())
						System.IO.File.Delete(__mCanonicalPath);
					else
						System.IO.Directory.Delete(__mCanonicalPath);
					res = true;
				}
				catch (System.IO.IOException)
				{
					// Unable to delete the file/directory
				}
				catch (System.UnauthorizedAccessException)
				{
					// Unable to delete the file/directory
				}
			}
			return res;
		}
		
		public  override bool Equals(System.Object obj)
		{
			bool equal = false;
			// Equality goes through compareTo, so it ignores case and treats '\\' and '/' as the
			// same. GetHashCode hashes the same normalized form, so paths that compare equal hash
			// equally.
			if ((obj != null) && (obj is File))
			{
				int tempCheck;
				if (compareTo((File) obj) != 0)
					tempCheck = 0;
				else
					tempCheck = 1;
				equal = (tempCheck != 0);
			}
			return equal;
		}
		
		/// <summary>
		/// Refresh re-reads the entry. If it is gone, __initObject rebuilds the info object so its
		/// type matches what now exists at the path. The result is Exists of whichever object is
		/// held afterwards.
		/// </summary>
		public virtual bool  exists()
		{
			File lThis = this;
			bool res = false;
			if (__fileInfo == null)
				return false;
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
				security.checkRead(__mCanonicalPath);
			// If the user physically deletes a file after we get its fileinfo, then
			// GetAttributes throws a FilenotFoundException
			__fileInfo.Refresh();
			if (!__fileInfo.Exists)
				lThis.__initObject(false);
			return __fileInfo.Exists;
		}
		
		/// <summary>
		/// An empty path yields the user directory plus a trailing separator, even though
		/// __fileInfo is null for it. Any other unresolved path yields null.
		/// </summary>
		public virtual System.String getAbsolutePath()
		{
			File lThis = this;
			if (com.ms.vjsharp.lang.StringImpl.length(__mPathName) == 0)
				return new System.Text.StringBuilder().Append(lThis.__getUserDir()).Append(separator).ToString();
			if (__fileInfo == null)
				return null;
			return __mAbsolutePath;
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public virtual System.String getCanonicalPath()
		{
			File lThis = this;
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			// The property-access check runs only when the security manager's class name equals a
			// fixed library string.
			if (security != null && com.ms.vjsharp.lang.StringImpl.equals(com.ms.vjsharp.lang.ObjectImpl.getClass(security).getName(), com.ms.vjsharp.VJSlibConsts.getString(291)))
				security.checkPropertyAccess(com.ms.vjsharp.VJSlibConsts.getString(292));
			// An empty path returns the user directory without a separator. Any other unresolved
			// path throws IOException.
			if (com.ms.vjsharp.lang.StringImpl.length(__mPathName) == 0)
				return lThis.__getUserDir();
			if (__fileInfo == null)
				throw new IOException();
			return __mCanonicalPath;
		}
		
		public virtual System.String getName()
		{
			File lThis = this;
			// A bare drive name such as "C:" is returned whole, because the info object's Name
			// would not give it.
			if (com.ms.vjsharp.lang.StringImpl.length(__mPathName) == 2 && lThis.__isDriveName(__mPathName))
				return __mPathName;
			if (__fileInfo == null)
				return "";
			return __fileInfo.Name;
		}
		
		/// <summary>
		/// rootPos marks the separator that follows the root: 0 for a leading separator or '/', 2
		/// for "X:\" forms. With a separator of \: "C:\a\b" gives "C:\a", "C:\a" keeps the root
		/// separator and gives "C:\", "C:\" gives null, and "a" gives null. Only separatorChar is
		/// searched, so '/' inside the path never splits it.
		/// </summary>
		public virtual System.String getParent()
		{
			int rootPos = - 1;
			int pathLen = com.ms.vjsharp.lang.StringImpl.length(this.__mPathName);
			char ch;
			
			if (isAbsolute())
			{
				ch = com.ms.vjsharp.lang.StringImpl.charAt(__mPathName, 0);
				if (ch == separatorChar || ch == '/')
				{
					rootPos = 0;
				}
				else
				{
					ch = com.ms.vjsharp.lang.StringImpl.charAt(__mPathName, 2);
					if (ch == separatorChar || ch == '/')
					{
						rootPos = 2;
					}
				}
			}
			int parentPos = com.ms.vjsharp.lang.StringImpl.lastIndexOf(this.__mPathName, (int) separatorChar);
			System.String res = null;
			
			
			if (parentPos < 0)
			{
				res = null;
			}
			else if (parentPos != rootPos)
			{
				res = com.ms.vjsharp.lang.StringImpl.substring(this.__mPathName, 0, parentPos);
			}
			else if (parentPos == pathLen - 1)
			{
				res = null;
			}
			else
			{
				res = com.ms.vjsharp.lang.StringImpl.substring(this.__mPathName, 0, parentPos + 1);
			}
			return res;
		}
		
		public virtual System.String getPath()
		{
			return __mPathName;
		}
		
		public  override int GetHashCode()
		{
			// Uses the same lower-cased, slash-normalized text as compareTo, so Files that are
			// equal under Equals hash alike.
			int hashCode = com.ms.vjsharp.lang.StringImpl.hashCode(com.ms.vjsharp.lang.StringImpl.toLowerCase(this.__mPathName).Replace('\\', '/')) ^ 1234321;
			return hashCode;
		}
		
		public virtual bool  isAbsolute()
		{
			File lThis = this;
			return lThis.__isAbsoluteInternal();
		}
		
		/// <summary>
		/// True for a leading separator or '/', or for a letter followed by ':' and a separator or
		/// '/'. "C:x" and "C:" are false, and the index exception thrown by short or empty strings
		/// also yields false.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(18)]
		private bool  __isAbsoluteInternal()
		{
			try
			{
				if (com.ms.vjsharp.lang.StringImpl.charAt(__mPathName, 0) == separatorChar || com.ms.vjsharp.lang.StringImpl.charAt(__mPathName, 0) == '/')
				{
					return true;
				}
				char first = com.ms.vjsharp.lang.StringImpl.charAt(__mPathName, 0);
				if ((first >= 'a' && first <= 'z') || (first >= 'A' && first <= 'Z'))
				{
					if (com.ms.vjsharp.lang.StringImpl.charAt(__mPathName, 1) == ':')
					{
						if (com.ms.vjsharp.lang.StringImpl.charAt(__mPathName, 2) == separatorChar || com.ms.vjsharp.lang.StringImpl.charAt(__mPathName, 2) == '/')
						{
							return true;
						}
					}
				}
			}
			catch (java.lang.StringIndexOutOfBoundsException)
			{
				// Ignore it
			}
			
			return false;
		}
		
		/// <summary>
		/// exists() runs first so that the info object is re-typed if the entry changed since
		/// construction.
		/// </summary>
		public virtual bool  isDirectory()
		{
			if (__fileInfo == null)
				return false;
			if (!exists())
				return false;
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
				security.checkRead(__mCanonicalPath);
			return (__fileInfo is System.IO.DirectoryInfo);
		}
		
		public virtual bool  isFile()
		{
			if (__fileInfo == null)
				return false;
			if (!exists())
				return false;
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
				security.checkRead(__mCanonicalPath);
			return (__fileInfo is System.IO.FileInfo);
		}
		
		/// <summary>
		/// Converts the UTC file time to milliseconds by subtracting a fixed tick offset and
		/// dividing by 10,000 ticks per millisecond. A file time equal to that offset plus 20,000
		/// ticks yields 2. A missing entry or an unresolved path yields -1.
		/// </summary>
		public virtual long lastModified()
		{
			long lastModified = - 1;
			if (__fileInfo == null)
				return lastModified;
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
				security.checkRead(__mCanonicalPath);
			
			try
			{
				// If the user physically deletes the file after we get its fileinfo
				// GetLastWriteTime throws a IOException.
				if (!exists())
					return lastModified;
				lastModified = __fileInfo.LastWriteTime.ToFileTimeUtc();
				lastModified -= 116444736000000000L;
				lastModified /= System.TimeSpan.TicksPerMillisecond;
			}
			catch (System.IO.IOException)
			{
				// Unable to get info on file
				
				return lastModified;
			}
			return lastModified;
		}
		
		/// <summary>
		/// Directories and missing entries report 0, because only a FileInfo carries a length.
		/// </summary>
		public virtual long length()
		{
			long length = 0;
			if (__fileInfo == null)
				return length;
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
				security.checkRead(__mCanonicalPath);
			
			try
			{
				__fileInfo.Refresh();
				// If the user physically deletes the file after we get its fileinfo
				// GetFileLength throws a FilenotFoundException.
				if (!exists())
					return 0;
				if (!(__fileInfo is System.IO.FileInfo))
					return 0;
				length = ((System.IO.FileInfo) __fileInfo).Length;
			}
			catch (System.IO.FileNotFoundException)
			{
				// Unable to get the length
			}
			catch (System.IO.IOException)
			{
				// Unable to get the length
			}
			return length;
		}
		
		public virtual System.String[] list()
		{
			return list(null);
		}
		
		/// <summary>
		/// Creates only the last path level. It returns false when that directory already exists or
		/// its parent is missing. One trailing separator is stripped so that the existence and
		/// parent checks see the directory name itself.
		/// </summary>
		public virtual bool  mkdir()
		{
			File lThis = this;
			if (__fileInfo == null)
				return false;
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
				security.checkWrite(__mCanonicalPath);
			
			try
			{
				System.String dirName = __fileInfo.FullName;
				if (com.ms.vjsharp.lang.StringImpl.endsWith(dirName, separator))
					dirName = com.ms.vjsharp.lang.StringImpl.substring(dirName, 0, com.ms.vjsharp.lang.StringImpl.length(dirName) - 1);
				if (System.IO.Directory.Exists(dirName))
					return false;
				
				System.IO.DirectoryInfo tempDirectory = new System.IO.DirectoryInfo(dirName);
				if (!System.IO.Directory.Exists(tempDirectory.Parent.FullName))
					return false;
				
				System.IO.Directory.CreateDirectory(dirName);
				// Rebuilds the info object so that it becomes a DirectoryInfo and isDirectory
				// reports true.
				lThis.__initObject(false);
				return true;
			}
			catch (System.ArgumentException)
			{
				// Invalid directory name/unable to create directory
				
				return false;
			}
			catch (System.IO.PathTooLongException)
			{
				// Invalid directory name, since path length is too long
				
				return false;
			}
			catch (System.IO.DirectoryNotFoundException)
			{
				// Drive/Directory does not exist
				
				return false;
			}
			catch (System.NotSupportedException)
			{
				// Invalid format for directory name
				
				return false;
			}
			catch (System.IO.FileNotFoundException)
			{
				// Specified file could not be found
				
				return false;
			}
			catch (System.IO.IOException)
			{
				// Unable to create the directory
				
				return false;
			}
			catch (System.UnauthorizedAccessException)
			{
				// AccessDenied while trying to create the directory
				
				return false;
			}
		}
		
		/// <summary>
		/// Unlike mkdir, CreateDirectory here also makes every missing parent. It returns false
		/// only if the full path already exists or creation throws.
		/// </summary>
		public virtual bool  mkdirs()
		{
			File lThis = this;
			if (__fileInfo == null)
				return false;
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
				security.checkWrite(__mCanonicalPath);
			
			try
			{
				if (System.IO.Directory.Exists(__mCanonicalPath))
					return false;
				System.IO.Directory.CreateDirectory(__mCanonicalPath);
				lThis.__initObject(false);
				return true;
			}
			catch (System.ArgumentException)
			{
				// Invalid directory name/unable to create directory
				
				return false;
			}
			catch (System.IO.PathTooLongException)
			{
				// Invalid directory name, since path length is too long
				
				return false;
			}
			catch (System.IO.DirectoryNotFoundException)
			{
				// Drive/Directory does not exist
				
				return false;
			}
			catch (System.NotSupportedException)
			{
				// Invalid format for directory name
				
				return false;
			}
			catch (System.IO.FileNotFoundException)
			{
				// Specified file could not be found
				
				return false;
			}
			catch (System.IO.IOException)
			{
				// Unable to create the directory
				
				return false;
			}
			catch (System.UnauthorizedAccessException)
			{
				// AccessDenied while trying to create the directory
				
				return false;
			}
		}
		
		/// <summary>
		/// On success the files are moved on disk, but this object still holds the old path.
		/// getCanonicalPath throws IOException when dest is unresolved; the catch for IOException
		/// turns that into false.
		/// </summary>
		public virtual bool  renameTo(File dest)
		{
			bool renamed = false;
			if (__fileInfo == null)
				return false;
			java.lang.SecurityManager security = java.lang.System.getSecurityManager();
			if (security != null)
			{
				security.checkWrite(__mCanonicalPath);
				security.checkWrite(dest.__mCanonicalPath);
			}
			if (!exists())
				return false;
			try
			{
				if (isFile())
				{
					// Calling Move(sourcepath, destpath)
					System.IO.File.Move(__mCanonicalPath, dest.getCanonicalPath());
				}
				else
				{
					// Calling Move(sourcepath, destpath)
					System.IO.Directory.Move(__mCanonicalPath, dest.getCanonicalPath());
				}
				renamed = true;
			}
			catch (System.ArgumentException)
			{
				// Destination file/directory already exists. Ignore and proceed.
			}
			catch (System.IO.PathTooLongException)
			{
				// Unable to create destination directory/Invalid length for destination
				// path
			}
			catch (System.IO.DirectoryNotFoundException)
			{
				// One or more directory components in destination path does not exist
			}
			catch (System.NotSupportedException)
			{
				// Invalid format for destination Directory/File name
			}
			catch (System.IO.FileNotFoundException)
			{
				// Specified file could not be found
			}
			catch (System.IO.IOException)
			{
				// Unable to move the directory/file
			}
			catch (IOException)
			{
				// Wildcard character(s) specified for source or destination
			}
			catch (System.UnauthorizedAccessException)
			{
				// Access denied/ one or more files may be open
			}
			return renamed;
		}
		
		public  override System.String ToString()
		{
			return __mPathName;
		}
		
		// java.lang.Comparable impl.
		
		public virtual int compareTo(File pathname)
		{
			System.String tHis = com.ms.vjsharp.lang.StringImpl.toLowerCase(__mPathName).Replace('\\', '/');
			System.String pPathname = com.ms.vjsharp.lang.StringImpl.toLowerCase(pathname.__mPathName).Replace('\\', '/');
			return com.ms.vjsharp.lang.StringImpl.compareTo(tHis, pPathname);
		}
		
		// java.lang.Comparable pseudo-override.
		
		public virtual int compareTo(System.Object o)
		{
			// A non-File argument throws InvalidCastException from the cast.
			return compareTo((File) o);
		}
		
		// Some static methods.
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public static File createTempFile(System.String prefix, System.String suffix, File directory)
		{
			// Moves a fresh system temp file into the target directory under a new name instead of
			// creating one there. With prefix "abc", a null suffix and a temp file "tmp12.tmp",
			// the name is dir + "abc" + "tmp12" + a random number + ".tmp". Names that already
			// exist are retried with another random number. A failed move deletes the system temp
			// file and rethrows as IOException.
			if (com.ms.vjsharp.lang.StringImpl.length(prefix) < 3)
				throw new java.lang.IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10622));
			System.String dir = null;
			if (directory == null)
				dir = System.IO.Path.GetTempPath();
			else
				dir = directory.__mAbsolutePath;
			if (com.ms.vjsharp.lang.StringImpl.endsWith(dir, separator) == false)
				dir = new System.Text.StringBuilder().Append(dir).Append(separator).ToString();
			
			System.String tempFileName = System.IO.Path.GetTempFileName();
			System.String fileNameWithoutExt = System.IO.Path.GetFileNameWithoutExtension(tempFileName);
			suffix = suffix != null?suffix:new System.Text.StringBuilder().Append(System.IO.Path.GetExtension(tempFileName)).ToString();
			
			// Generate a random number
			System.Random random = new System.Random();
			System.String pathName = null;
			while (true)
			{
				pathName = new System.Text.StringBuilder().Append(dir).Append(prefix).Append(fileNameWithoutExt).Append(random.Next()).Append(suffix).ToString();
				if (System.IO.File.Exists(pathName))
				{
					continue ;
				}
				IOException t_ex = null;
				try
				{
					System.IO.File.Move(tempFileName, pathName);
				}
				catch (System.ArgumentException e)
				{
					t_ex = new IOException(e.Message);
				}
				catch (System.UnauthorizedAccessException e)
				{
					t_ex = new IOException(e.Message);
				}
				catch (System.IO.FileNotFoundException e)
				{
					t_ex = new IOException(e.Message);
				}
				catch (System.IO.DirectoryNotFoundException e)
				{
					t_ex = new IOException(e.Message);
				}
				catch (System.IO.PathTooLongException e)
				{
					t_ex = new IOException(e.Message);
				}
				catch (System.IO.IOException e)
				{
					t_ex = new IOException(e.Message);
				}
				catch (System.NotSupportedException e)
				{
					t_ex = new IOException(e.Message);
				}
				if (t_ex != null)
				{
					System.IO.File.Delete(tempFileName);
					throw t_ex;
				}
				break;
			}
			return new File(pathName);
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public static File createTempFile(System.String prefix, System.String suffix)
		{
			return createTempFile(prefix, suffix, (File) null);
		}
		
		// J2SE 1.4 methods.
		
		public virtual void  deleteOnExit()
		{
			// The permission demand can throw before the flag is set.
			new System.Security.Permissions.FileIOPermission(System.Security.Permissions.FileIOPermissionAccess.Write, __mAbsolutePath).Demand();
			__deleteOnExit = true;
		}
		
		public virtual File getAbsoluteFile()
		{
			return new File(getAbsolutePath());
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public virtual File getCanonicalFile()
		{
			return new File(getCanonicalPath());
		}
		
		public virtual File getParentFile()
		{
			System.String p = getParent();
			if (p == null)
				return null;
			return new File(p);
		}
		
		public virtual bool  isHidden()
		{
			if (!exists() || __fileInfo == null)
				return false;
			__fileInfo.Refresh();
			return __isAttrSet(__fileInfo, System.IO.FileAttributes.Hidden);
		}
		
		public virtual File[] listFiles()
		{
			return listFiles((FilenameFilter) null);
		}
		
		public virtual File[] listFiles(FilenameFilter filter)
		{
			System.String[] ss = list(filter);
			if (ss == null)
				return null;
			int n = ss.Length;
			if (n < 0)
				throw new java.lang.NegativeArraySizeException();
			File[] fs = new File[n];
			for (int i = 0; i < fs.Length; i++)
				fs[i] = new File(new System.Text.StringBuilder().Append(__mCanonicalPath).Append(separator).Append(ss[i]).ToString());
			return fs;
		}
		
		/// <summary>
		/// Wraps each logical drive string in a File. Access denied yields null rather than an
		/// empty array.
		/// </summary>
		public static File[] listRoots()
		{
			
			System.String[] roots = null;
			try
			{
				roots = System.IO.Directory.GetLogicalDrives();
			}
			catch (System.UnauthorizedAccessException)
			{
				// Ignore AccessDenied
				return null;
			}
			int n = roots.Length;
			if (n >= 0)
			{
			}
			else
				throw new java.lang.NegativeArraySizeException();
			File[] fs = new File[n];
			for (int i = 0; i < fs.Length; i++)
				fs[i] = new File(roots[i]);
			return fs;
		}
		
		/// <summary>
		/// The inverse of lastModified: 5 ms becomes 50,000 ticks plus the fixed offset.
		/// FromFileTime returns local time, matching LastWriteTime, which is also local. A negative
		/// time throws before any file access.
		/// </summary>
		public virtual bool  setLastModified(long time)
		{
			bool res = false;
			if (time < 0)
				throw new java.lang.IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10623));
			
			try
			{
				if (!exists() || __fileInfo == null)
					return false;
				time *= System.TimeSpan.TicksPerMillisecond;
				time += 116444736000000000L;
				
				__fileInfo.Refresh();
				__fileInfo.LastWriteTime = System.DateTime.FromFileTime(time);
				res = true;
			}
			catch (System.IO.IOException)
			{
				// Unable to set last modified
			}
			catch (System.UnauthorizedAccessException)
			{
				// Unable to set last modified
			}
			return res;
		}
		
		public virtual bool  setReadOnly()
		{
			bool res = false;
			try
			{
				if (!exists() || __fileInfo == null)
					return false;
				
				__fileInfo.Refresh();
				// ORs ReadOnly into the current attributes so other flags survive. __getAttrInfo's
				// IOException is caught below and gives false, but its java.lang.SecurityException
				// propagates.
				__fileInfo.Attributes = __getAttrInfo(__fileInfo) | System.IO.FileAttributes.ReadOnly;
				res = true;
			}
			catch (System.IO.FileNotFoundException)
			{
				// Unable to set read-only
			}
			catch (System.IO.DirectoryNotFoundException)
			{
				// Unable to set read-only
			}
			catch (System.IO.IOException)
			{
				// Unable to set read-only
			}
			catch (System.UnauthorizedAccessException)
			{
				// Unable to set read-only
			}
			catch (IOException)
			{
				// Unable to set read-only
			}
			return res;
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/net/MalformedURLException;")]
		public virtual java.net.URL toURL()
		{
			try
			{
				// System.Uri builds a file URI from the absolute path. A trailing '/' is then
				// added for existing directories so the URL denotes a directory.
				System.String urlPath = new System.Uri(__mAbsolutePath).ToString();
				if (isDirectory())
				{
					if (!urlPath.EndsWith("/"))
						urlPath = new System.Text.StringBuilder().Append(urlPath).Append("/").ToString();
				}
				return new java.net.URL(urlPath);
			}
			catch (System.UriFormatException e2)
			{
				// Unable to create URL for the file
				throw new java.net.MalformedURLException(e2.Message);
			}
		}
		
		// Private helper methods.
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/io/IOException;java/lang/ClassNotFoundException;")]
		private void  readObject(ObjectInputStream stream)
		{
			// Java-style deserialization restores the path fields, drops any info object, and
			// re-resolves the restored path against the current file system.
			File lThis = this;
			stream.defaultReadObject();
			this.__fileInfo = null;
			lThis.__initObject(false);
		}
		
		/// <summary>
		/// True only when every bit of fa is set in the attributes. Any listed failure reading them
		/// gives false.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static bool  __isAttrSet(System.IO.FileSystemInfo fi, System.IO.FileAttributes fa)
		{
			try
			{
				return (System.Enum.Equals((System.Enum) (fi.Attributes & fa), fa));
			}
			catch (System.IO.FileNotFoundException)
			{
				// Ignore FileNotFoundException
				
			}
			catch (System.IO.DirectoryNotFoundException)
			{
				// Ignore DirectoryNotFoundException
				
			}
			catch (System.Security.SecurityException)
			{
				// Ignore SecurityException
				
			}
			catch (System.ArgumentException)
			{
				// Ignore ArgumentException May be thrown when getAttributes() called
				
			}
			catch (System.IO.IOException)
			{
				// Ignore IOException May be thrown when getAttributes() called
				
			}
			return false;
		}
		
		/// <summary>
		/// Returns the raw attributes, converting read failures into java.io IOException, or
		/// java.lang.SecurityException for security failures, with the original as cause.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		[com.ms.vjsharp.cor.JavaFlags(26)]
		private static System.IO.FileAttributes __getAttrInfo(System.IO.FileSystemInfo fi)
		{
			try
			{
				return fi.Attributes;
			}
			catch (System.IO.FileNotFoundException e)
			{
				// Unable to read / write attributes for a file
				throw new IOException(e.Message, e);
			}
			catch (System.IO.DirectoryNotFoundException e)
			{
				// Unable to read / write attributes for a file
				throw new IOException(e.Message, e);
			}
			catch (System.Security.SecurityException e)
			{
				// Unable to read / write attributes for a file
				throw new java.lang.SecurityException(e.Message, e);
			}
			catch (System.ArgumentException e)
			{
				// Unable to read / write attributes for a file
				throw new IOException(e.Message, e);
			}
			catch (System.IO.IOException e)
			{
				// Unable to read / write attributes for a file
				throw new IOException(e.Message, e);
			}
		}
		
		/// <summary>
		/// Stores the three path strings and the info object under fixed names that the
		/// serialization constructor reads back. __deleteOnExit is not stored.
		/// </summary>
		public virtual void  GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("__mPathName", this.__mPathName);
			info.AddValue("__mAbsolutePath", this.__mAbsolutePath);
			info.AddValue("__mCanonicalPath", this.__mCanonicalPath);
			info.AddValue("__fileInfo", this.__fileInfo);
		}
		
		/// <summary>
		/// The counterpart to GetObjectData. Its key names must match those written there, and
		/// __deleteOnExit restarts as false.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public File(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			__fileInfo = null;
			__deleteOnExit = false;
			__mPathName = info.GetString("__mPathName");
			__mAbsolutePath = info.GetString("__mAbsolutePath");
			__mCanonicalPath = info.GetString("__mCanonicalPath");
			// The stored value may be a FileInfo or a DirectoryInfo.
			__fileInfo = (System.IO.FileSystemInfo) info.GetValue("__fileInfo", typeof(System.IO.FileSystemInfo));
		}
		
		/// <summary>
		/// Matches only "/X:" at the start, with X a letter. Strings shorter than three characters
		/// throw an index exception, which is caught and gives false.
		/// </summary>
		private bool  __isSpecialFormat(System.String absPath)
		{
			try
			{
				if (com.ms.vjsharp.lang.StringImpl.charAt(absPath, 0) == '/')
				{
					char ch = com.ms.vjsharp.lang.StringImpl.charAt(absPath, 1);
					if ((ch >= 'a' && ch <= 'z') || (ch >= 'A' && ch <= 'Z'))
					{
						if (com.ms.vjsharp.lang.StringImpl.charAt(absPath, 2) == ':')
							return true;
					}
				}
			}
			catch (java.lang.StringIndexOutOfBoundsException)
			{
				// Do nothing, expected behavior
			}
			return false;
		}
		
		/// <summary>
		/// Checks only the first two characters. Callers first make sure the string is exactly two
		/// long, since shorter input would throw.
		/// </summary>
		private bool  __isDriveName(System.String name)
		{
			char ch0 = com.ms.vjsharp.lang.StringImpl.charAt(name, 0);
			char ch1 = com.ms.vjsharp.lang.StringImpl.charAt(name, 1);
			if (((ch0 >= 'a' && ch0 <= 'z') || (ch0 >= 'A' && ch0 <= 'Z')) && ch1 == ':')
				return true;
			return false;
		}
		
		/// <summary>
		/// Asserts environment permission to read a library-defined system property, then demands
		/// path-discovery and read access to its value. Callers without file access to that
		/// directory get a SecurityException.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(18)]
		private System.String __getUserDir()
		{
			com.ms.vjsharp.util.PermissionObjects.UnrestrictedEnvironmentPermission.Assert();
			System.String user = java.lang.System.getProperty(com.ms.vjsharp.VJSlibConsts.getString(290), (System.String) null);
			new System.Security.Permissions.FileIOPermission(System.Security.Permissions.FileIOPermissionAccess.PathDiscovery | System.Security.Permissions.FileIOPermissionAccess.Read, user).Demand();
			return user;
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
