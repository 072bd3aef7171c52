/*
 * Lists the names of the Outlook mail profiles through a Redemption RDO session and returns them
 * as an ArrayList of strings.
 */
using System;
using System.Collections;
using Redemption;

namespace PrinoVex.Migration.vCardImporter
{
    class Profile
    {
        #region Data Member
        RDOSession m_Session;
        ArrayList m_ProfileList;
        #endregion Data Member

        #region Find Microsoft Outlook Profile List
        // Find Microsoft Outlook Profile List
        public ArrayList ProfileList()
        {
            try
            {
                // A new session and list are created on each call. After an exception is logged,
                // the list is returned as it stood. That is null if the very first call fails
                // before its list exists, an earlier call's list if the session cannot be created
                // later on, and otherwise the names gathered so far.
                m_Session = new RDOSessionClass();
                m_ProfileList = new ArrayList();
                if (m_Session.Profiles.Count > 0)
                {
                    foreach (string profileName in m_Session.Profiles)
                    {
                        m_ProfileList.Add(profileName);
                    }
                }
                return m_ProfileList;
            }
            catch (Exception ex)
            {
                // Logging of Exception
                ExceptionLogger.logError("PrinoVex.Migration.vCardImporter   Profile  ProfileList()", ex);
            }
            return m_ProfileList;
        }
        #endregion
    }
}
