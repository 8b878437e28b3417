/*
 * An empty attribute class that carries no data and serves only as a marker.
 */
using System;

namespace Velrevex.Interface
{
    public class IgnoreWhenDelete: System.Attribute
    {

    }
}
