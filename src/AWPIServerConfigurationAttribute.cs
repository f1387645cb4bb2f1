/*
 * Defines a memberless marker attribute, allowed once per class or assembly and not inherited.
 */
using System;
using SelvoVan.AWPIConfiguration.AWPIBaseConfiguration;

namespace SelvoVan.AWPIConfiguration.AWPIServerConfiguration
{
    [AttributeUsage(AttributeTargets.Class | 
    AttributeTargets.Assembly, Inherited = false, AllowMultiple = false)]

    public class AWPIServerConfigurationAttribute : Attribute
    {
        
    }
}
