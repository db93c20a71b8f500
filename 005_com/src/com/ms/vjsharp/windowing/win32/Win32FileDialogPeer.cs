/*
 * Backs a FileDialog with the Win32 open and save dialogs. setDirectory, setFile and
 * setFilenameFilter only store state, and setVisible(true) runs the dialog and writes the chosen
 * file and directory back to the FileDialog. path and file are 260-character buffers that the
 * native call fills.
 */
using System;
using System.ComponentModel;
using com.ms.vjsharp.awt;
using com.ms.vjsharp.win32;
using java.awt.image;
using java.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;
using com.ms.vjsharp.io;
using java.awt.peer;
using java.awt;
using java.lang.reflect;
using com.ms.vjsharp.util;
namespace com.ms.vjsharp.windowing.win32{
	/// <include file='doc\Win32FileDialogPeer.uex' path='docs/doc[@for="Win32FileDialogPeer"]/*' />
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(4130)]
	[JavaInterfaces( "1;java/awt/peer/FileDialogPeer;")] 
	class Win32FileDialogPeer : Win32DialogPeer, FileDialogPeer{[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual void __setMode(int mode){__mode=mode;}
		[JavaFlags( 4098)]
		internal string dir=null;
		[JavaFlags( 4098)]
		internal char[] file=null;
		[JavaFlags( 4098)]
		internal char[] path=null;
		[JavaFlags( 4098)]
		internal FilenameFilter filter=null;
		private int __mode=0;
	

		public Win32FileDialogPeer(FileDialog target):base(target){file=new char[260];path=new char[260];}
		[JavaFlags( 4)]
		

		internal override void  __setAttributes(){}
		

		public virtual void  setDirectory(string dir){if((object)(dir)==( null)){dir=StringImpl.createString(VJSlibConsts.getString(1952));}(this.dir)=StringImpl.createString(dir);}

		

		/// <summary>
		/// Clears both buffers, then copies the name into path, which carries the initial file name
		/// into the dialog; a name longer than 260 characters makes CopyTo throw.
		/// </summary>
		public virtual void  setFile(string filename){if((object)(filename)==( null)){filename=StringImpl.createString(VJSlibConsts.getString(1952));}for(int i=0;i<file.Length;i++){path[i]=(char)0;file[i]=(char)0;}filename.CopyTo(0,path,0,filename.Length);}

		

		public virtual void  setFilenameFilter(FilenameFilter filter){(this.filter)=((filter));}

		

		/// <summary>
		/// Hiding does nothing here; showFileDialog hides the target itself once the dialog closes.
		/// </summary>
		public override void  setVisible(bool visible){if(visible==true){showFileDialog();}}
		

		/// <summary>
		/// Environment permission is asserted only around the platform check and reverted at once.
		/// __mode equal to FileDialog.LOAD picks the open dialog; any other value picks save. On
		/// success the directory is the part of the path before the last occurrence of the file
		/// name, e.g. C:\a\b.txt and b.txt give C:\a\; on cancel the file becomes null and dir
		/// keeps its earlier value.
		/// </summary>
		private void  showFileDialog(){global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedFileDialogPermission.Demand();OPENFILENAME fn=new OPENFILENAME();fn.hwndOwner=hWndParent;fn.hInstance=0;global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedEnvironmentPermission.Assert();string  sVersion=null;if(System.Environment.OSVersion.Platform==System.PlatformID.Win32Windows){sVersion=VJSlibConsts.getString(1351);}else{sVersion=VJSlibConsts.getString(1352);}System.Security.CodeAccessPermission.RevertAssert();fn.nMaxCustFilter=0;fn.nFilterIndex=1;fn.nMaxFile=(path.Length);fn.nMaxFileTitle=(file.Length);fn.Flags=14;fn.nFileOffset=0;fn.nFileExtension=0;fn.lCustData=0;fn.lpfnHook=0;bool  OK;if(__mode==FileDialog.LOAD){OK=UnsafeWin32Calls.VJSGetOpenFileName(fn,path,file,dir,__title,sVersion);}else{OK=UnsafeWin32Calls.VJSGetSaveFileName(fn,path,file,dir,__title,sVersion);}targetComponent.setVisible(false);if(OK){string  pathStr=StringImpl.trim(StringImpl.createString(path));string  fileStr=StringImpl.trim(StringImpl.createString(file));int  dirPos=StringImpl.lastIndexOf(pathStr,fileStr);if(dirPos!=-1){dir=StringImpl.createString(StringImpl.substring(pathStr,0,dirPos));}((FileDialog)(object)targetComponent).setFile(fileStr);}else{((FileDialog)(object)targetComponent).setFile(null);}((FileDialog)(object)targetComponent).setDirectory(StringImpl.createString(dir));}
	}
}
