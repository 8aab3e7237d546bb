using System;
using System.Xml;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class Identity
    {
        string name;
        string addinType;
        string version;
        string copyrigth;
        Addin addin;

        public static Identity ReadIdentity(Addin addin, XmlTextReader xmlReader)
        {
            if (xmlReader.AttributeCount != 4)
            {
                throw new LoadAddinException("Identity " + xmlReader.LocalName + " should have attribute.");
            }
            Identity identity = new Identity(addin);
            xmlReader.MoveToAttribute(0);
            identity.Name = xmlReader.Value;
            xmlReader.MoveToAttribute(1);
            identity.AddinType = xmlReader.Value;
            xmlReader.MoveToAttribute(2);
            identity.Version = xmlReader.Value;
            xmlReader.MoveToAttribute(3);
            identity.CopyRigth = xmlReader.Value;
            // Returns the reader from the last attribute to the element so that Overview's loop
            // continues reading from there.
            xmlReader.MoveToElement();
            return identity;
        }

        public Identity(Addin addin)
        {
            this.addin = addin;
        }

        public Addin Addin
        {
            get
            {
                return addin;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string AddinType
        {
            get
            {
                return addinType;
            }
            set
            {
                addinType = value;
            }
        }
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }
        public string CopyRigth
        {
            get
            {
                return copyrigth;
            }
            set
            {
                copyrigth = value;
            }
        }
    }
}
