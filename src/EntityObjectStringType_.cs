/*
 * Gives callers the Java class object stored in the __EntityObjectStringType proxy's static field.
 */
namespace JALNEFEN
{
    
    
    public class EntityObjectStringType_
    {
        
        public static global::java.lang.Class _class
        {
            get
            {
                return global::JALNEFEN.__EntityObjectStringType.staticClass;
            }
        }
    }
}
