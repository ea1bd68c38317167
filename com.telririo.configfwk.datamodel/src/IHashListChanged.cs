/*
 * Declares an argument-less event for signalling that a hashed list changed.
 */
using System;

namespace com.telririo.configfwk.datamodel
{
  public interface IHashListChanged
  {
    event Action HashListChanged;
  }
}
