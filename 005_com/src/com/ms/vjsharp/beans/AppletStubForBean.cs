namespace com.ms.vjsharp.beans
{
	using System;
	using java;
	
	/// <summary> This is an implementation of the AppletStub interface required
	/// for running a Bean at design time as an Applet.
	/// 
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(4130), global::com.ms.vjsharp.cor.JavaInterfaces("1;java/applet/AppletStub;")]
	class AppletStubForBean : java.applet.AppletStub
	{

		/// <summary>
		/// Created on first request by getAppletContext and reused afterwards.
		/// </summary>
		private AppletContextForBean appletContext;
		private System.String beanName;
		private java.applet.Applet bean;

		/// <summary> This is the constructor for the AppletStubForBean class.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal AppletStubForBean(System.String beanName, java.applet.Applet bean)
		{
			this.bean = bean;
			// A dotted class name becomes a resource path, for example a.b.C becomes a/b/C.
			this.beanName = global::com.ms.vjsharp.lang.StringImpl.replace(beanName, '.', '/');
		}
		
		
		/// <summary> Resizing is ignored at design time.
		/// </summary>
		public virtual void  appletResize(int w, int h)
		{
		}
		
		
		/// <summary> This method returns the AppletContext for the Applet. Since
		/// we don't serialize and deserialize AppletContexts, this is an
		/// AppletContext that does nothing.
		/// </summary>
		/// <returns> Returns the AppletContext for the Applet, in this case an
		/// empty AppletContext.
		/// </returns>
		public virtual java.applet.AppletContext getAppletContext()
		{
			if (appletContext == null)
				appletContext = new AppletContextForBean(bean);

			return appletContext;
		}
		
		
		/// <summary> This method returns the Url of the Applet class.</summary>
		/// <returns>The Url of the Applet class.</returns>
		public virtual java.net.URL getCodeBase()
		{
			// Looks up a resource beside the bean's class and cuts the found URL after its last
			// '/', leaving the directory as the code base; returns null if the resource is missing
			// or the trimmed URL is malformed.
			java.net.URL url = java.lang.ClassLoader.getSystemResource(global::com.ms.vjsharp.lang.StringImpl.concat(beanName, VJSlibConsts.getString(1526)));

			if (url != null)
			{
				System.String fname = url.ToString();

				int ix = global::com.ms.vjsharp.lang.StringImpl.lastIndexOf(fname, '/');
				if (ix != - 1)
				{
					fname = global::com.ms.vjsharp.lang.StringImpl.substring(fname, 0, ix + 1);
					try
					{
						url = new java.net.URL(fname);
					}
					catch (java.net.MalformedURLException e)
					{
						return null;
					}
				}
			}

			return url;
		}
		
		
		/// <summary> Gets the Url of the Host page.</summary>
		/// <returns>The Url of the Host page.</returns>
		public virtual java.net.URL getDocumentBase()
		{
			// Same trimming as getCodeBase, but for a different resource suffix, which gives the
			// document base directory.
			java.net.URL url = java.lang.ClassLoader.getSystemResource(global::com.ms.vjsharp.lang.StringImpl.concat(beanName, VJSlibConsts.getString(1527)));

			if (url != null)
			{

				System.String fname = url.ToString();
				int ix = global::com.ms.vjsharp.lang.StringImpl.lastIndexOf(fname, '/');

				if (ix != - 1)
				{
					fname = global::com.ms.vjsharp.lang.StringImpl.substring(fname, 0, ix + 1);
					try
					{
						url = new java.net.URL(fname);
					}
					catch (java.net.MalformedURLException e)
					{
						return null;
					}
				}
			}
			return url;
		}
		
		
		/// <summary> This method gets a parameter from the Applet.</summary>
		/// <param name="name">The name of the parameter to query.</param>
		/// <returns> Always null.</returns>
		public virtual System.String getParameter(System.String name)
		{
			return null;
		}
		
		
		/// <summary> This method returns a boolean indicating if the Applet is active.</summary>
		/// <returns>Always true.</returns>
		public virtual bool isActive()
		{
			return true;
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
