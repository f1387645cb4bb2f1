/*
 * Holds a configuration's id, name and object library directory as plain properties.
 * CloneBaseConfiguration copies all three into another instance, and the server configuration's
 * clone tests see those values carried over.
 */
using System;

namespace SelvoVan.AWPIConfiguration.AWPIBaseConfiguration
{
    [Serializable()]
    public class AWPIBaseConfiguration
    {
        #region Members
        private Guid uniqueId;
        private string name;
        private string objectLibraryDirectory;
        #endregion

        #region Properties
        public Guid UniqueId
        {
            get { return uniqueId; }
            set { uniqueId = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string ObjectLibraryDirectory
        {
            get { return objectLibraryDirectory; }
            set { objectLibraryDirectory = value; }
        }
        #endregion

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances when reading.
        /// </summary>
        public AWPIBaseConfiguration()
        { }

        /// <summary>
        /// Copies the id, name and object library directory into config.
        /// </summary>
        protected void CloneBaseConfiguration(AWPIBaseConfiguration config)
        {
            config.UniqueId = UniqueId;
            config.Name = Name;
            config.ObjectLibraryDirectory = ObjectLibraryDirectory;
        }
    }
}
