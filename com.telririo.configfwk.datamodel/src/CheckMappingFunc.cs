/*
 * Callback types that receive string, numeric or numeric-array check arguments and answer with a
 * bool.
 */
namespace com.telririo.configfwk.datamodel
{
    public delegate bool SetStringValueMethod(MappingStringCheckArgs args);
    public delegate bool SetNumericValueMethod<TypeToCheck>(MappingNumericCheckArgs<TypeToCheck> args);
    public delegate bool SetNumericArrayValueMethod<TTypeToCheck>(MappingNumericArrayCheckArgs<TTypeToCheck> args);
}
