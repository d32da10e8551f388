/*
 * Declares a loader that returns type definitions by id or by wildcard with a start and count,
 * each giving an id, name, runtime type and property definitions.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace CommonLoader
{
    public interface IDatasetLoader
    {
        ITypeDefinition GetType(string id);
        List<ITypeDefinition> GetTypes(string wildcard, int start, int count);
    }
  
    public interface ITypeDefinition 
    { 
      string Id { get; }
      string Name { get; }
      Type Type { get; }
      PropDefinitionCollection GetProperties();
    }
}
