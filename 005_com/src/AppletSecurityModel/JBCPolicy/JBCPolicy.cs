using System;
using System.Security;
using System.Security.Policy;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Collections;
using System.Runtime.CompilerServices;
namespace AppletSecurityModel.JBCPolicy{
  
  public class AppDomainPolicy{

    //The static constructor creates two permission sets: Intranet permission set and FullTrust permission set
    //These permission sets are cached
    internal static PermissionSet Intranet;
    internal static PermissionSet FullTrust;
    // code group that grants fulltrust to assemblies in the GAC
    private static UnionCodeGroup gacGroup;

    /// <summary>
    /// The named sets come from a fresh AppDomain level, so they are the default LocalIntranet and
    /// FullTrust definitions.
    /// </summary>
    static AppDomainPolicy(){
      PolicyLevel level = PolicyLevel.CreateAppDomainLevel();
      Intranet = level.GetNamedPermissionSet("LocalIntranet");
      FullTrust = level.GetNamedPermissionSet("FullTrust");
    }

    public static PolicyLevel GetPolicyForFileProtocol(String gacPath){
      /* Extremely important to set up default policy for this level that does not 
       * have any code group; otherwise the SecurityManager will continue searching 
       * policy hierarchy for code groups till it finds a policy that has code group */

       PolicyLevel level = PolicyLevel.CreateAppDomainLevel();
       // The root grants Intranet to everything at this level.
       level.RootCodeGroup.PolicyStatement = new PolicyStatement(Intranet);
      /* Disable myComputerSite so that pages in mycomputer can be granted intranet permission
       * IgnoresMyComputerZoneCodeGroup also unions it's permissions with all higher policy-levels */
       CodeGroup cg = new IgnoresMyComputerZoneCodeGroup(new AllMembershipCondition(),
                                                                        new PolicyStatement(Intranet));
      
       // The children's grants add to the root's; assemblies in the GAC get FullTrust.
       level.RootCodeGroup.AddChild(cg);
       // gacGroup is static and replaced on each call.
       gacGroup = new UnionCodeGroup(new System.Security.Policy.GacMembershipCondition(), new PolicyStatement(FullTrust));
       level.RootCodeGroup.AddChild(gacGroup);
       return level;
    }//GetPolicyForFileProtocol

  }//AppDomainPolicy

  
  /// <summary>
  /// Resolves the other policy levels with MyComputer zone evidence swapped for Intranet, and
  /// grants the result.
  /// </summary>
  [SecurityPermission(SecurityAction.LinkDemand, Unrestricted=true)]
  [Serializable]
  internal sealed class IgnoresMyComputerZoneCodeGroup : CodeGroup {

    // Resolving policy ignores assemblywide grants.
    // Infinite recursion to check the presence
    // of zone (especially My Computer) evidence
    // is avoided by the following flag.
    private bool alreadyOnStack;

    public IgnoresMyComputerZoneCodeGroup(IMembershipCondition cond, PolicyStatement policy):base(cond, policy){

    } // constructor

	  public override String MergeLogic 
	  {
	  	get
	  	{
      return "Union";
      }
	  }

    public override CodeGroup Copy(){
      // Copy returns this same instance, so every holder shares one alreadyOnStack flag.
      return this;
    }

    private PermissionSet __ResolvePolicyAtOtherLevels(Evidence evidence)
    {
	    controlPolicyPermission.Assert();       // DECL_SEC: required to call SecurityManager.PolicyHierarchy

      IEnumerator levelSets;
      PolicyLevel level;
      PermissionSet permSetAccumulator, currentPermSet;

      levelSets = SecurityManager.PolicyHierarchy();

      // The first level's grant is the start; each later level except AppDomain, matched
      // case-insensitively, narrows it by intersection. Example: FullTrust then LocalIntranet
      // gives LocalIntranet.
      levelSets.MoveNext();
      level            = (PolicyLevel) levelSets.Current;
      permSetAccumulator = level.Resolve(evidence).PermissionSet;

      while (levelSets.MoveNext() == true) {
        // if further intersections could not add any permissions,
        // return a permission set with no grants
        if (permSetAccumulator == null) {
          // After a null grant, no later level could add anything, so the result is empty.
          permSetAccumulator = new PermissionSet(PermissionState.None);
          break;
        }
        level = (PolicyLevel) levelSets.Current;
        if(String.Compare(level.Label, "AppDomain", true, System.Globalization.CultureInfo.InvariantCulture)!=0){
          PolicyStatement policyStmt = level.Resolve(evidence);
          permSetAccumulator = permSetAccumulator.Intersect(policyStmt.PermissionSet);
        }
      }
      return permSetAccumulator;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public override PolicyStatement Resolve(Evidence evidence) {
      PermissionSet toReturn = new PermissionSet(PermissionState.None);
      if(!alreadyOnStack){      
        // A nested Resolve reached while resolving the hierarchy gets an empty set instead of
        // recursing.
        alreadyOnStack = true;      
        Evidence newEvidence = new Evidence();
        IEnumerator enumerator = evidence.GetHostEnumerator();
        while (enumerator.MoveNext()){
          // Only Zone evidence is altered; all other host evidence is copied as is.
          if (enumerator.Current is System.Security.Policy.Zone){
            System.Security.Policy.Zone zone = (System.Security.Policy.Zone)enumerator.Current;
            if(zone.SecurityZone.Equals(SecurityZone.MyComputer))
              newEvidence.AddHost(new System.Security.Policy.Zone(SecurityZone.Intranet));
            else
              newEvidence.AddHost(zone);
          }else
            newEvidence.AddHost(enumerator.Current);
        }
        toReturn = __ResolvePolicyAtOtherLevels(newEvidence);
        alreadyOnStack = false;
      }else
        return new PolicyStatement(new PermissionSet(PermissionState.None));//Return empty permission set
      return new PolicyStatement(toReturn);
    }

    public override CodeGroup ResolveMatchingCodeGroups(Evidence evidence) {
      // This group matches whatever the evidence.
      return this;
    } // ResolveMatchingCodeGroups

    private static CodeAccessPermission controlPolicyPermission = 
        new SecurityPermission(System.Security.Permissions.SecurityPermissionFlag.ControlPolicy);
  } // class IgnoresMyComputerZoneCodeGroup
}//namespace JBCPolicy
