/*
 * Implements FensarexInterface with fixed responses: snapshot creation reports success, view and
 * selection calls report failure, and the void members return without doing anything.
 */
using BCF_Manager;
using static BCF_Manager.App_Interface;
using System;
using System.Collections.Generic;

namespace Fensarex.ReversePInvokeXXX
{
    public class BcfInterface : FensarexInterface
    {
        public bool CreateSnapshot(string snapshotPath)
        {
            return true;
        }

        public bool OkToSetView(bool resetView)
        {
            return false;
        }

        public bool SetView(ViewPoint viewpoint, Settings settings)
        {
            return false;
        }

        public void ZoomTo(ViewPoint viewpoint, Settings settings, bool fullZoom)
        {

        }

        /// <summary>
        /// Returns false for every GUID, so callers see each selection as failed.
        /// </summary>
        public bool SelectComponent(string ifcGuid)
        {
            return false;
        }

        /// <summary>
        /// Returns the GUID it was given unchanged, not a type name looked up from a model.
        /// </summary>
        public string GetComponentIfcType(string ifcGuid)
        {
            return ifcGuid;
        }

        public void SetBoundingBox()
        {

        }

        public void ImportIssues(List<BCF_Manager.Issue> issues, FieldSettings fieldSettings)
        {

        }
        public void SetEditor(nint editorPtr)
        {

        }
    }
}
