/*
 * Node of the parsed print capabilities tree; the converter calls UpdateInfo after attaching all
 * children.
 */
using System;
using System.Collections.Generic;


namespace IXVEVO.CALLEMEX.Tools.Models
{
    public interface IPsfElement
    {
        string Type { get; }

        string Name { get; set; }

        IPsfElement GetParent();

        List<IPsfElement> GetChildren();

        void AddChild(IPsfElement child);


        void UpdateInfo();
    }
}
