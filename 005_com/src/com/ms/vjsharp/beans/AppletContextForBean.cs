namespace com.ms.vjsharp.beans
{
	using System;
	using java;
	
	/// <summary> This is an implementation of the AppletContext interface
	/// required for running a Bean at design time.
	/// 
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(4130), global::com.ms.vjsharp.cor.JavaInterfaces("1;java/applet/AppletContext;")]
	class AppletContextForBean : java.applet.AppletContext
	{

		/// <summary>
		/// A design-time context that holds only the one bean, so no other applet can be found.
		/// </summary>
		private java.applet.Applet bean;
		private java.util.Vector applets;

		/// <summary> Constructor for the AppletContextForBean class.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal AppletContextForBean(java.applet.Applet bean)
		{
			this.bean = bean;
		}


		/// <summary> Looking up an Applet by name is not supported at design time.</summary>
		/// <param name="appletName">The name of the Applet we want.</param>
		/// <returns> Always null.</returns>
		public virtual java.applet.Applet getApplet(System.String appletName)
		{
			return null;
		}
		
		
		/// <summary> This method gets an enumeration of all of the Applets loaded from
		/// this codebase.
		/// </summary>
		/// <returns> Any relevant Applet objects.</returns>
		public virtual java.util.Enumeration getApplets()
		{
			// Built on first use and kept, so later calls enumerate the same one-element vector.
			if (applets == null)
			{
				applets = new java.util.Vector();
				applets.addElement(bean);
			}

			return applets.elements();
		}
		
		
		/// <summary> Loading an AudioClip is not supported at design time.</summary>
		/// <param name="url">The URL to load the clip from.</param>
		/// <returns>Always null.</returns>
		public virtual java.applet.AudioClip getAudioClip(java.net.URL url)
		{
			return null;
		}
		
		
		/// <summary> Loading an Image is not supported at design time.
		/// </summary>
		/// <param name="url">The URL to load the Image from.</param>
		/// <returns> Always null.</returns>
		public virtual java.awt.Image getImage(java.net.URL url)
		{
			return null;
		}
		
		
		/// <summary> Showing a document is not supported at design time; does nothing.
		/// </summary>
		/// <param name="url">The URL of the document to show.</param>
		public virtual void showDocument(java.net.URL url)
		{
		}
		
		
		/// <summary> Showing a document is not supported at design time; does nothing.
		/// </summary>
		/// <param name="url">The URL of the document to show.
		/// </param>
		/// <param name="target">frame
		/// </param>
		public virtual void  showDocument(java.net.URL url, System.String target)
		{
		}
		
		
		/// <summary> Because status bars are usually outside the display area, we don't
		/// support this method.
		/// </summary>
		/// <param name="msg">Not used.</param>
		public virtual void  showStatus(System.String msg)
		{
		}
		
		
		[
		global::com.ms.vjsharp.cor.JavaFlags(4227077), 
		global::com.ms.vjsharp.cor.JavaThrownExceptionsAttribute("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

	}
}
