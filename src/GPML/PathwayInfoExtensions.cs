/*
 * Stores and reads a GPML namespace string in a pathway info's Attributes dictionary under one
 * fixed key. Setting overwrites an existing value or adds a new one, so a later get returns the
 * most recent set, while a get before any set throws ArgumentException.
 */
using System;
using Pathways;

namespace GPML
{
    internal static class PathwayInfoExtensions
    {
        private const string GpmlNamespaceAttributeName = "GetGpmlNamespace";

        public static string GetGpmlNamespace(this IPathwayInfo pathwayInfo)
        {
            if (!pathwayInfo.Attributes.ContainsKey(GpmlNamespaceAttributeName))
            {
                throw new ArgumentException("PathwayInfo must contain GPML Namespace attribute");
            }

            // Attributes holds objects, so this cast depends on the key holding a string.
            return (string)pathwayInfo.Attributes[GpmlNamespaceAttributeName];
        }

        public static void SetGpmlNamespace(this IPathwayInfo pathwayInfo, string namespaceName)
        {
            if (pathwayInfo.Attributes.ContainsKey(GpmlNamespaceAttributeName))
            {
                pathwayInfo.Attributes[GpmlNamespaceAttributeName] = namespaceName;
            }
            else
            {
                pathwayInfo.Attributes.Add(GpmlNamespaceAttributeName, namespaceName);
            }
        }
    }
}
