/*
 * Keeps a list of InfoGroup objects mirrored from a folder. The constructor reads every file in
 * it, the list is then edited by group name, and the save methods write each group to a file named
 * after GroupName. Names are compared with string.CompareTo, which is culture-sensitive, and the
 * first match wins.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Alvaro.Detector.Laser.Map;
using Alvaro.Utils.IO;
using System;


namespace RLSManager
{
    public class InfoGroups
    {
        private string _FolderPath;
        public string FolderPath
        {
            get { return _FolderPath; }
            set { _FolderPath = value; }
        }
        private IList<InfoGroup> _list;
        public IList<InfoGroup> GroupList
        {
            get { return _list; }
            set { _list = value; }
        }
        private List<String> _Modellist;
        public List<String> ModelList
        {
            get { return _Modellist; }
            set { _Modellist = value; }

        }
        public InfoGroups(String path)
        {
            // Both lists must exist before GetAllRegisterInfo, which appends what it reads to
            // GroupList.
            GroupList = new List<InfoGroup>();
            ModelList = new List<string>();
           
            FolderPath = path;
            GetAllRegisterInfo();

        }

        /// <summary>
        /// Adds an empty group without the duplicate-name check that the other overload makes.
        /// </summary>
        public void AddGroup()
        {
            var conf = new InfoGroup();
            GroupList.Add(conf);

        }

        public void AddGroup(InfoGroup gr)
        {
            if (PickupGrRegInfoByName(gr.GroupName) == null)
            {
                GroupList.Add(gr);
            }
            else
            {
                throw new InfoGroupsExistSameGroupException();
            }
        }

        /// <summary>
        /// Replaces the first group with the same name at its position, or appends when no name
        /// matches.
        /// </summary>
        public void OverwriteAddGroup(InfoGroup gr)
        {

            foreach (var group in GroupList)
            {
                for (int i = 0; i < GroupList.Count; i++)
                {
                    if (GroupList[i].GroupName.CompareTo(gr.GroupName) == 0)
                    {
                        GroupList[i] = gr;
                        // Returning right after the assignment matters: setting a List item counts
                        // as a change, so the enclosing foreach would throw on its next step.
                        return;
                    }
                }
            }
            //名の一つも一致しない場合は上書きではなく追加する。
            GroupList.Add(gr);
        }

        public void DelGroup(InfoGroup gr)
        {
            GroupList.Remove(gr);
        }

        public void DelGroup(String name)
        {
            var rg = PickupGrRegInfoByName(name);

            if (rg != null)
            {
                GroupList.Remove(rg);
            }

            return;
        }

        public InfoGroup PickupGrRegInfoByName(string name)
        {

            foreach (var group in GroupList)
            {
                if (group.GroupName.CompareTo(name) == 0)
                {
                    return group;
                }
            }

            return null;
        }

        public void GetAllRegisterInfo()
        {
            try
            {
                // Reads every file whatever its extension and appends without clearing, so a
                // second call duplicates groups. A file that fails to read is skipped.
                String[] Files = Directory.GetFiles(FolderPath);
                foreach (String Path in Files)
                {
                    try
                    {
                        ReadXMLFile(Path);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        public void RemoveAllGroupFile()
        {
            try
            {
                // Deletes every file in the folder, not only group files; the first failure
                // silently stops the rest.
                String[] Files = Directory.GetFiles(FolderPath);
                foreach (String Path in Files)
                {
                    File.Delete(Path);
                }
            }
            catch
            {
            }

        }

        public void SaveAllGroupFile()
        {
            try
            {
                // Groups with the same name overwrite one file, and files of removed groups stay
                // unless RemoveAllGroupFile runs first. A failing write skips only its own group.
                foreach (var group in GroupList)
                {
                    try
                    {
                        XmlFileIO.SerializeSaveXmlToFile(FolderPath + @"//" + group.GroupName + ".xml", typeof(InfoGroup), group);
                    }
                    catch
                    {
                    }
                }

            }
            catch
            {
            }
        }

        public void SaveGroupFile(InfoGroup gr)
        {
            // Unlike SaveAllGroupFile, this lets exceptions from the write reach the caller.
            XmlFileIO.SerializeSaveXmlToFile(FolderPath + @"//" + gr.GroupName + ".xml", typeof(InfoGroup), gr);

        }


        private void ReadXMLFile(String path)
        {
            var reg = (InfoGroup)XmlFileIO.DeserializeXmlFromFile(path, typeof(InfoGroup));
            GroupList.Add(reg);
        }

    }
}
