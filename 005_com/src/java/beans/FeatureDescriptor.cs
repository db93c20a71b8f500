/*
 * Holds the name, display name, short description, expert and hidden flags, and a table of named
 * attribute values for the descriptor types. The text getters fall back in a chain from short
 * description to display name to name. With only the name set, all three return it.
 */
using java.util;

namespace java.beans
{
	public class FeatureDescriptor
	{
		private System.String name;

		public FeatureDescriptor()
		{
			name = null;
			displayName = null;
			shortDescription = null;
			expert = false;
			hidden = false;
			attributeTable = new Hashtable();
		}

		public virtual System.String getDisplayName()
		{
			// Setting the display name back to null makes this return the name again.
			if (displayName == null)
				return getName();
			else
				return displayName;
		}

		public virtual System.String getName()
		{
			return name;
		}

		public virtual System.String getShortDescription()
		{
			if (shortDescription == null)
				return getDisplayName();
			else
				return shortDescription;
		}

		public virtual bool isExpert()
		{
			return expert;
		}

		public virtual bool isHidden()
		{
			return hidden;
		}

		public virtual void  setDisplayName(System.String displayName)
		{
			this.displayName = displayName;
		}

		public virtual void  setExpert(bool expert)
		{
			this.expert = expert;
		}

		public virtual void  setHidden(bool hidden)
		{
			this.hidden = hidden;
		}

		public virtual void  setName(System.String name)
		{
			this.name = name;
		}

		public virtual void  setShortDescription(System.String text)
		{
			shortDescription = text;
		}

#region field displayName
		private System.String displayName;
#endregion

#region field shortDescription
		private System.String shortDescription;
#endregion

#region field expert
		private bool expert;
#endregion

#region field hidden
		private bool hidden;
#endregion

#region field attributeTable
		/// <summary>
		/// Created empty in the constructor; getValue, setValue and attributeNames read and write
		/// it directly.
		/// </summary>
		private Hashtable attributeTable;
#endregion

		public virtual Enumeration attributeNames()
		{
			return attributeTable.keys();
		}

		/// <summary>
		/// The copy comes from Object.MemberwiseClone, which is shallow, so the clone and the
		/// original share one attributeTable.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public virtual object getValue(System.String attributeName)
		{
			return attributeTable.get(attributeName);
		}

		public virtual void  setValue(System.String attributeName, object value)
		{
			attributeTable.put(attributeName, value);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
