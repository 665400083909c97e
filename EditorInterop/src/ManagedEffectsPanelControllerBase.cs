/*
 * Base controller implementing the EffectsPanel interface, holding an unmanaged interface pointer.
 */
using EffectsPanel;
using GeneratedClasses;

public class ManagedEffectsPanelControllerBase : EffectsPanel.IEffectsPanelController
{
    /// <summary>
    /// Raw unsafe pointer, null until assigned.
    /// </summary>
    unsafe protected GeneratedClasses.IEffectsPanelController *m_pIEffectsPanelController = null;
}
