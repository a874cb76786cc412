/*
 * Records which case IDs were accessed and when, in UTC, keeping them in a list that is capped by
 * size and ordered newest first. CaseAccessCollection adds lookup and removal by case ID on top of
 * the generic capped push.
 */
using System;
using System.Collections.Generic;
using System.Security;

namespace ALRIDEX.Accelerator.Interfaces.UserPreferences {
  #region CaseAccess
  [Serializable]
  public class CaseAccess {
    private int m_caseID = 0;
    private DateTime m_lastAccessed;

    public CaseAccess() {
    }

    /// <summary>
    /// Stamps the access time at creation; the parameterless constructor leaves LastAccessed at the
    /// default DateTime.
    /// </summary>
    public CaseAccess(int caseID) {
      m_caseID = caseID;
      m_lastAccessed = DateTime.UtcNow;
    }

    public int CaseID {
      get { return m_caseID; }
      set { m_caseID = value; }
    }

    public DateTime LastAccessed {
      get { return m_lastAccessed; }
      set { m_lastAccessed = value; }
    }
  }
  #endregion

  #region CaseAccessCollection
  [Serializable]
  public class CappedStack<T> : List<T> {
    /// <summary>
    /// The parameterless constructor keeps this default cap of 10.
    /// </summary>
    private int m_cap = 10;

    public CappedStack() {
    }

    public CappedStack(int cap) {
      m_cap = cap;
    }

    /// <summary>
    /// With cap 3 and [c,b,a], pushing d drops a from the end, then inserts at the front, giving
    /// [d,c,b].
    /// </summary>
    public virtual void Push(T item) {
      if (this.Count == m_cap) {
        this.RemoveAt(this.Count - 1);
      }

      this.Insert(0, item);
    }
  }

  [Serializable]
  public class CaseAccessCollection : CappedStack<CaseAccess> {
    public CaseAccessCollection() {
    }

    public CaseAccessCollection(int cap) : base(cap) {
    }

    public virtual bool ContainsCase(int caseID) {
      bool contains = false;
      foreach (CaseAccess access in this) {
        if (access.CaseID == caseID) {
          contains = true;
          break;
        }
      }
      return contains;
    }

    public virtual void RemoveCase(int caseID) {
      // Matches are gathered first because removing from a list while enumerating it throws, and
      // every duplicate entry for the ID gets removed.
      List<CaseAccess> itemsToRemove = new List<CaseAccess>();
      foreach (CaseAccess access in this) {
        if (access != null && access.CaseID == caseID) {
          itemsToRemove.Add(access);
        } 
      }

      foreach (CaseAccess access in itemsToRemove) {
        if (access != null) {
          this.Remove(access);
        }
      }
    }
  }
  #endregion
}
