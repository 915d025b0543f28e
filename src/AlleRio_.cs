namespace JALNEFEN
{
    
    
    /// <summary>
    /// This exposes the Java class handle registered for AlleRio.
    /// </summary>
    public class AlleRio_
    {
        
        public static global::java.lang.Class _class
        {
            get
            {
                return global::JALNEFEN.__AlleRio.staticClass;
            }
        }
    }
}
