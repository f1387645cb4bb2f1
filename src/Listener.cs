/*
 * Serializable listener entry identified only by a Guid, which is written as an XML attribute.
 * Clone returns a new instance that carries the same id.
 */
using System;
using SelvoVan.CommonClasses;
using SelvoVan.XmlObjectInterfaceVersion1_3;
using System.Xml.Serialization;

namespace SelvoVan.AWPIConfiguration.AWPIServerConfiguration
{
    [Serializable()]
    public class Listener : IUniqueObject, ICloneable
    {
        /// <summary>
        /// Each new instance starts with a fresh random id, which the Guid constructor or an XML
        /// uniqueId attribute then overwrites.
        /// </summary>
        private Guid uniqueId = Guid.NewGuid();
        [XmlAttribute("uniqueId")]
        public Guid UniqueId
        {
            get { return uniqueId; }
            set { this.uniqueId = value; }
        }

        public Listener()
        {
        }

        public Listener(Guid uniqueId)
        {
            UniqueId = uniqueId;
        }

        public object Clone()
        {
            Listener newListener = new Listener();
            newListener.UniqueId = uniqueId;

            return newListener;
        }
    }
}
