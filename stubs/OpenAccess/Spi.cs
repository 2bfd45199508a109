// Stand-in for Telerik OpenAccess ORM: the entity-side types (SPI interfaces, object identities, class
// registry, mapping attributes) that the entity classes name. Nothing attaches a state manager, so the
// entity classes read and write their own fields; the context maps them by property name.
using System;
using System.Reflection;

namespace Telerik.OpenAccess
{
    public interface IObjectId { }

    [AttributeUsage(AttributeTargets.Class)]
    public class PersistentAttribute : Attribute
    {
        public string IdentityField { get; set; }
        public bool IsAutoCreating { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class FieldAliasAttribute : Attribute
    {
        public FieldAliasAttribute(string fieldName) { FieldName = fieldName; }
        public string FieldName { get; }
    }

    public enum StorageBehavior { Default, Virtual }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class StorageAttribute : Attribute
    {
        public string Member { get; set; }
        public StorageBehavior Behavior { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ColumnAttribute : Attribute
    {
        public string Name { get; set; }
        public bool IsPrimaryKey { get; set; }
        public bool IsNullable { get; set; }
    }
}

namespace Telerik.OpenAccess.RegistryServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public class PersistentIdentityAttribute : Attribute
    {
        public PersistentIdentityAttribute(Type type) { Type = type; }
        public Type Type { get; }
        public string[] FieldNames { get; set; }
    }
}

namespace Telerik.OpenAccess.SPI
{
    public interface IPersistenceManager { }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    public interface PersistenceCapable { }
    public interface ObjectIdFieldSupplier { }
    public interface ObjectIdFieldConsumer { }

    public interface StateManager
    {
        bool isLoaded(PersistenceCapable pc, int field);
        bool isPersistent(PersistenceCapable pc);
        bool isTransactional(PersistenceCapable pc);
        bool isNew(PersistenceCapable pc);
        bool isDeleted(PersistenceCapable pc);
        bool isDirty(PersistenceCapable pc, string fieldName);
        void makeDirty(PersistenceCapable pc, string fieldName);
        SPI.IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        object getObjectId(PersistenceCapable pc);
        object getTransactionalObjectId(PersistenceCapable pc);
        StateManager replacingStateManager(PersistenceCapable pc, StateManager sm);
        void preSerialize(PersistenceCapable pc);
        short replacingFlags(PersistenceCapable pc);
        string getStringField(PersistenceCapable pc, int field, string current);
        void setStringField(PersistenceCapable pc, int field, string current, string value);
        string replacingStringField(PersistenceCapable pc, int field);
        void providedStringField(PersistenceCapable pc, int field, string value);
        long getLongField(PersistenceCapable pc, int field, long current);
        void setLongField(PersistenceCapable pc, int field, long current, long value);
        long replacingLongField(PersistenceCapable pc, int field);
        void providedLongField(PersistenceCapable pc, int field, long value);
        char getCharField(PersistenceCapable pc, int field, char current);
        void setCharField(PersistenceCapable pc, int field, char current, char value);
        char replacingCharField(PersistenceCapable pc, int field);
        void providedCharField(PersistenceCapable pc, int field, char value);
        object getObjectField(PersistenceCapable pc, int field, object current);
        void setObjectField(PersistenceCapable pc, int field, object current, object value);
        object replacingObjectField(PersistenceCapable pc, int field);
        void providedObjectField(PersistenceCapable pc, int field, object value);
    }
}

namespace Telerik.OpenAccess.RT
{
    public static class PersistentClassesRegistry
    {
        // The mapping goes by property name, so the fields a class registers are not needed.
        public static void RegisterType(Type type, FieldInfo[] fields, Type superClass, SPI.dataobjects.PersistenceCapable prototype)
        {
        }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    public abstract class SingleFieldIdentity : IObjectId
    {
        protected SingleFieldIdentity(Type type, object key) { TargetType = type; KeyAsObject = key; }
        public Type TargetType { get; }
        public object KeyAsObject { get; }
        public override bool Equals(object o)
        {
            var k = o as SingleFieldIdentity;
            return k != null && k.TargetType == TargetType && Equals(k.KeyAsObject, KeyAsObject);
        }
        public override int GetHashCode() { return KeyAsObject == null ? 0 : KeyAsObject.GetHashCode(); }
        public override string ToString() { return Convert.ToString(KeyAsObject); }
    }

    public class LongIdentity : SingleFieldIdentity
    {
        public LongIdentity(Type type, long key) : base(type, key) { }
        public LongIdentity(Type type, string key) : base(type, long.Parse(key)) { }
        public long getKey() { return (long)KeyAsObject; }
    }

    public class StringIdentity : SingleFieldIdentity
    {
        public StringIdentity(Type type, string key) : base(type, key) { }
        public string getKey() { return (string)KeyAsObject; }
    }
}
