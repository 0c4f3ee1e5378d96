/*
 * Internal contract giving an element a settable list of ObjektID values, grouped under the CAD
 * category and expandable in property grids.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Cadida.CAD.EngineDWG.Elemente;

namespace TA2_Calculation.contracts
{
    internal interface ICadKind
    {
        [Category("CAD")]
        [Description("Diese ID zeigt auf das Parentelement")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        List<ObjektID> ParentIds { get; set; }
    }
}
