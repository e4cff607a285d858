/*
 * Holds open-document options (user name, password, user ID file, extract directory and a
 * create-root-node flag) behind paired setters and getters. Each setter stores its argument as
 * given, with no checks, and each getter returns it. Any option that is never set keeps its
 * constructor default.
 */
using System;
namespace com.lorratix.api.export
{
	
	
	/// <summary>
	/// A class that allows setting Open Document configruation option 
	/// programmatically instead of reading from the 
	/// vovdk.properties file
	/// @since sc 13.3
	/// 
	/// </summary>
	public class ExtOpenDocConfig
	{
		private System.String m_userName;
		private System.String m_password;
		private System.String m_userIDFile;
		private System.String m_extractDir;
		private bool m_createRootNode;
		
		/// <summary>
		/// Every option starts unset: the strings are null and the root-node flag is false, and
		/// getters return these until a setter runs.
		/// </summary>
		public ExtOpenDocConfig()
		{
			m_userName = null;
			m_password = null;
			m_userIDFile = null;
			m_extractDir = null;
			m_createRootNode = false;
		}
		
		/// <summary>
		/// Setters store the value exactly as passed, null included, with no validation.
		/// </summary>
		virtual public void  setUserName(System.String username)
		{
			m_userName = username;
		}
		
		virtual public System.String getUserName()
		{
			return m_userName;
		}
		
		virtual public void  setPassword(System.String pswd)
		{
			m_password = pswd;
		}
		
		virtual public System.String getPassword()
		{
			return m_password;
		}
		
		virtual public void  setUserIDFile(System.String idfile)
		{
			m_userIDFile = idfile;
		}
		
		virtual public System.String getUserIDFile()
		{
			return m_userIDFile;
		}
		
		virtual public void  setExtractDirectory(System.String extdir)
		{
			m_extractDir = extdir;
		}
		
		virtual public System.String getExtractDirectory()
		{
			return m_extractDir;
		}
		
		virtual public void  setCreateRootNode(bool b)
		{
			m_createRootNode = b;
		}
		
		virtual public bool getCreateRootNode()
		{
			return m_createRootNode;
		}
		
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
