/*
 * Pairs a name with an OID string. Both are set once in the constructor and only read back through
 * the getters.
 */
using System;

namespace SmartDeviceSNMP
{
    public class OidListElement
    {
        private String name;
        private String Oid;
        public OidListElement(String _name, String _Oid)
        {
            this.name = _name;
            this.Oid = _Oid;
        }
        public String getName()
        {
            return this.name;
        }
        public String getOid()
        {
            return this.Oid;
        }
    }
}
