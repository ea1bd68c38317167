/*
 * Declares lookup of configuration elements by id, either typed generically or by runtime Type.
 */
using System;

namespace com.telririo.configfwk.datamodel
{
  public interface IElementReader
  {
    T Get<T>(string elementId) where T : GerConfigElement;
    GerConfigElement get(string elementId, Type elementType);
    bool elementExists(string elementId);
  }
}
