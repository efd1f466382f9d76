/*
 * Raised by InfoGroupForm when it closes; carries the group list it edited.
 */
using System;
using System.Collections.Generic;

namespace RLSManager
{
	public class InfoGroupCloseFormEvent : EventArgs
	{
		public IList<InfoGroup> m_infoGroupList;
	}
}
