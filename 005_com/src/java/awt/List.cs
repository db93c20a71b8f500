/*
 * Keeps the items and selection of an AWT list box, holding them in local fields until a native
 * peer exists and then sending most changes to that peer instead. Item strings live in an
 * ArrayList. Selection is one index in single mode, or a BitSet plus a count in multiple mode.
 * addNotify creates the peer and replays the items, the selection and the last visible index into
 * it. removeNotify and writeObject first call getPeerInfo, which copies the peer's selection back
 * into the local fields. Queries ask the peer when one exists and read the local fields otherwise.
 * Listeners are chained through AWTEventMulticaster and reached through processEvent.
 */
namespace java.awt {
    using System;
    using com.ms.vjsharp;
    using java.awt.@event;
    using java.lang;
    using System = global::System;
    using java.util;
    using com.ms.vjsharp.lang;
    using java.io;
    
    
    [Serializable()]
    [com.ms.vjsharp.cor.JavaInterfaces("1;java/awt/ItemSelectable;")]
    public partial class List : Component, ItemSelectable {
        
        private const long serialVersionUID = 10000002L;
        
        /// <summary>
        /// Item strings in display order. Item count and item text are always read from here, with
        /// or without a peer.
        /// </summary>
        private System.Collections.ArrayList __listItems;
        
        /// <summary>
        /// Selected index in single mode, or -1 for none. It is kept up to date only while there is
        /// no peer, or when getPeerInfo refreshes it.
        /// </summary>
        private int __singleSelectIndex;
        
        /// <summary>
        /// In multiple mode without a peer, bit i set means item i is selected.
        /// </summary>
        private BitSet __multipleSelectIndexes;
        
        /// <summary>
        /// Number of selected items. In multiple mode without a peer it sets the length of the
        /// array that getSelectedIndexes returns, so it must match the number of set bits.
        /// </summary>
        private int __nItemsSelected;
        
        private bool __multipleSelectMode;
        
        /// <summary>
        /// Requested row count. The constructor clamps negative values to 0.
        /// </summary>
        private int __visibleRows;
        
        /// <summary>
        /// Last index passed to makeVisible. addNotify scrolls a new peer to it.
        /// </summary>
        private int __lastVisible;
        
        /// <summary>
        /// Static counter shared by every list and used to number default names. It starts at 0.
        /// </summary>
        private static int __listNumber;
        
        /// <summary>
        /// Not serialized, so after deserialization the list has no action listeners until new ones
        /// are added.
        /// </summary>
        [NonSerialized()]
        [com.ms.vjsharp.cor.JavaFlags(130)]
        private ActionListener __actionListener;
        
        [NonSerialized()]
        [com.ms.vjsharp.cor.JavaFlags(130)]
        private ItemListener __listItemListener;
        
        /// <summary>
        /// Default row count. The no-argument constructor passes the same value, 4, as a literal.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [com.ms.vjsharp.cor.JavaFlags(4122)]
        internal new const int DEFAULT_VISIBLE_ROWS = 4;
        
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal sealed override void __setDefaultName() {
            // Takes the current counter value and then increments it, so the first list gets
            // number 0 and the next gets 1.
            this.__componentNumber = java.awt.List.__listNumber;
            java.awt.List.__listNumber++;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal sealed override string __getComponentName() {
            return com.ms.vjsharp.VJSlibConsts.getString(2332);
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal sealed override bool __hasItemListeners() {
            int num;
            // True when at least one item listener is chained. The int temporary only carries the
            // result of the null check.
            if ((this.__listItemListener == null))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            return num != 0;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal sealed override bool __hasActionListeners() {
            int num;
            if ((this.__actionListener == null))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            return num != 0;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal sealed override bool __isLightweight() {
            // Heavyweight: the component is drawn by its native peer.
            return false;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal sealed override java.awt.Color __getDefaultBackground() {
            return java.awt.SystemColor.window;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal sealed override java.awt.Color __getDefaultForeground() {
            return java.awt.SystemColor.windowText;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal sealed override java.awt.Color __getBackgroundForDisplay() {
            // Uses the explicitly set background, or the default window color when none has been
            // set.
            java.awt.Color color = this.__colorBG;
            if ((color == null))
            {
                color = this.__getDefaultBackground();
            }
            return color;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal sealed override java.awt.Color __getForegroundForDisplay() {
            java.awt.Color color = this.__colorFG;
            if ((color == null))
            {
                color = this.__getDefaultForeground();
            }
            return color;
        }
        
        public List() : 
                this(4, false) {
        }
        
        public List(int rows) : 
                this(rows, false) {
        }
        
        /// <summary>
        /// Every constructor ends here. It starts with no items, no selection, no listeners and
        /// visible index 0.
        /// </summary>
        public List(int rows, bool multipleSelections) {
            this.__lastVisible = 0;
            // Clamps negative row counts, so List(-3) behaves like List(0).
            if ((rows < 0))
            {
                rows = 0;
            }
            this.__visibleRows = rows;
            // 40 is only the starting capacity, and the list grows beyond it.
            this.__listItems = new System.Collections.ArrayList(40);
            this.__multipleSelectIndexes = new BitSet();
            this.__singleSelectIndex = -1;
            this.__nItemsSelected = 0;
            this.__multipleSelectMode = multipleSelections;
            this.__actionListener = null;
            this.__listItemListener = null;
        }
        
        public virtual void add(string item) {
            // Index -1 tells __addItem to append at the end.
            this.__addItem(item, -1);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void add(string item, int index) {
            this.__addItem(item, index);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void addActionListener(ActionListener listener) {
            // The multicaster joins the existing chain with the new listener. Clearing
            // useJava1_0EventModel makes events go to listeners.
            this.__actionListener = AWTEventMulticaster.add(this.__actionListener, listener);
            this.useJava1_0EventModel = false;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void addItemListener(ItemListener listener) {
            this.__listItemListener = AWTEventMulticaster.add(this.__listItemListener, listener);
            this.useJava1_0EventModel = false;
        }
        
        /// <summary>
        /// Runs under the private object lock and does work only when no peer exists yet, so
        /// calling it again does not create a second peer or add the items twice.
        /// </summary>
        public override void addNotify() {
            bool returnE = true;
            object __0dummyLockObj = this.__privateObjectLock;
            ObjectLock.Enter(__0dummyLockObj);
            try {
                if ((this.__peer == null))
                {
                    this.__peer = java.awt.Toolkit.getDefaultToolkit().createList(this);
                    // Items are pushed into the peer before any selection, so the select calls
                    // below refer to rows that already exist.
                    int numItems = this.__listItems.Count;
                    for (int i = 0; (i < numItems); i = (i + 1)) {
                        ((java.awt.peer.ListPeer)(this.__peer)).add(CastHelper.genCastToString(this.__listItems[i]), i);
                    }
                    // In single mode the stored index is sent even when it is -1.
                    if ((this.__multipleSelectMode == false))
                    {
                        ((java.awt.peer.ListPeer)(this.__peer)).select(this.__singleSelectIndex);
                    }
                    else
                    {
                        int i = 0;
                        // BitSet.size() is the capacity in bits, not the number of set bits, so
                        // this loop checks every slot the set can hold.
                        for (; (i < this.__multipleSelectIndexes.size()); i = (i + 1)) {
                            if ((this.__multipleSelectIndexes.get(i) == returnE))
                            {
                                ((java.awt.peer.ListPeer)(this.__peer)).select(i);
                            }
                        }
                    }
                    ((java.awt.peer.ListPeer)(this.__peer)).makeVisible(this.__lastVisible);
                    // The base addNotify runs only after the peer has been filled with items and
                    // selection.
                    base.addNotify();
                }
            }
            finally {
                // The lock is released in finally, even if creating or filling the peer throws.
                System.Threading.Monitor.Exit(__0dummyLockObj);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void deselect(int index) {
            bool returnE = true;
            // Negative indexes are ignored without error. Larger indexes are checked against the
            // item count below.
            if ((index < 0))
            {
                return;
            }
            if ((index > this.__listItems.Count))
            {
                throw new ArrayIndexOutOfBoundsException(index);
            }
            // With a peer, only the peer is changed. The local fields stay stale until getPeerInfo
            // copies the peer's state back.
            if ((this.__peer != null))
            {
                ((java.awt.peer.ListPeer)(this.__peer)).deselect(index);
            }
            else {
                if ((this.__multipleSelectMode == returnE))
                {
                    // The count drops only when the bit was actually set, so deselecting the same
                    // index twice reduces it once.
                    if ((this.__multipleSelectIndexes.get(index) == returnE))
                    {
                        this.__multipleSelectIndexes.clear(index);
                        this.__nItemsSelected += -1;
                    }
                }
                else {
                    // In single mode, deselecting an index other than the selected one has no
                    // effect.
                    if ((index == this.__singleSelectIndex))
                    {
                        this.__singleSelectIndex = -1;
                        this.__nItemsSelected = 0;
                    }
                }
            }
        }
        
        public virtual string getItem(int index) {
            // Valid range is 0 to Count - 1. With 3 items, index 3 throws.
            if ((((index < 0) 
                        || (index > (this.__listItems.Count - 1)))))
            {
                throw new ArrayIndexOutOfBoundsException(VJSlibString.getString(10344, java.lang.Integer.toString(index)));
            }
            return CastHelper.genCastToString(this.__listItems[index]);
        }
        
        public virtual int getItemCount() {
            return this.countItems();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual string[] getItems() {
            // Count is never negative, so this check never throws. The returned array is a fresh
            // copy, so later changes to the list do not show in it.
            int size = this.__listItems.Count;
            if ((size < 0))
            {
                throw new NegativeArraySizeException();
            }
            string[] items = new string[size];
            this.__listItems.CopyTo(items);
            return items;
        }
        
        public override java.awt.Dimension getMinimumSize() {
            return this.minimumSize();
        }
        
        public virtual java.awt.Dimension getMinimumSize(int rows) {
            return this.minimumSize(rows);
        }
        
        public override java.awt.Dimension getPreferredSize() {
            return this.preferredSize();
        }
        
        public virtual java.awt.Dimension getPreferredSize(int rows) {
            return this.preferredSize(rows);
        }
        
        public virtual int getRows() {
            return this.__visibleRows;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual int getSelectedIndex() {
            return this.__getSelectedIndex();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private int __getSelectedIndex() {
            bool returnE = true;
            // In multiple mode the result is always -1.
            int result = -1;
            if ((this.__multipleSelectMode != returnE))
            {
                if ((this.__peer == null))
                {
                    result = this.__singleSelectIndex;
                }
                else {
                    // With a peer, the first of the peer's selected indexes is returned, or -1
                    // when the peer reports none.
                    int[] indexes = ((java.awt.peer.ListPeer)(this.__peer)).getSelectedIndexes();
                    if ((indexes.Length != 0))
                    {
                        result = indexes[0];
                    }
                }
            }
            return result;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual int[] getSelectedIndexes() {
            bool returnE = true;
            if ((this.__peer != null))
            {
                // With a peer, the peer's array is returned as it is.
                return ((java.awt.peer.ListPeer)(this.__peer)).getSelectedIndexes();
            }
            else {
                // Starts as an empty array, so single mode with nothing selected returns length 0.
                int size = 0;
                if ((size < 0))
                {
                    throw new NegativeArraySizeException();
                }
                int[] result = new int[size];
                if ((this.__multipleSelectMode == returnE))
                {
                    int j = 0;
                    // The array length comes from the stored count, and the loop fills it in
                    // ascending index order. With bits 1 and 4 set and a count of 2, the result is
                    // {1, 4}.
                    size = this.__nItemsSelected;
                    if ((size < 0))
                    {
                        throw new NegativeArraySizeException();
                    }
                    result = new int[size];
                    int i = 0;
                    for (; (i < this.__multipleSelectIndexes.size()); i = (i + 1)) {
                        if ((this.__multipleSelectIndexes.get(i) == returnE))
                        {
                            result[j] = i;
                            j = (j + 1);
                        }
                    }
                }
                else {
                    // Single mode returns a one-element array only when something is selected.
                    if ((this.__singleSelectIndex != -1))
                    {
                        size = 1;
                        if ((size < 0))
                        {
                            throw new NegativeArraySizeException();
                        }
                        result = new int[size];
                        result[0] = this.__singleSelectIndex;
                    }
                }
                return result;
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual string getSelectedItem() {
            bool returnE = true;
            int index = -1;
            string result = null;
            // Returns null in multiple mode, or when nothing is selected in single mode.
            if ((this.__multipleSelectMode != returnE))
            {
                if ((this.__peer != null))
                {
                    // Like __getSelectedIndex: with a peer, the first selected index the peer
                    // reports is used.
                    int[] indexes = ((java.awt.peer.ListPeer)(this.__peer)).getSelectedIndexes();
                    if ((indexes.Length != 0))
                    {
                        index = indexes[0];
                    }
                }
                else {
                    index = this.__singleSelectIndex;
                }
                if ((index != -1))
                {
                    result = CastHelper.genCastToString(this.__listItems[index]);
                }
            }
            return result;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual object[] getSelectedObjects() {
            // Delegates to getSelectedItems and returns its array.
            return this.getSelectedItems();
        }
        
        public virtual int getVisibleIndex() {
            // Returns the last index passed to makeVisible, not the peer's current scroll
            // position.
            return this.__lastVisible;
        }
        
        public virtual bool isIndexSelected(int index) {
            return this.isSelected(index);
        }
        
        public virtual bool isMultipleMode() {
            return this.allowsMultipleSelections();
        }
        
        public virtual void makeVisible(int index) {
            // Negative indexes are ignored. Indexes above the item count throw.
            if ((index < 0))
            {
                return;
            }
            if ((index > this.__listItems.Count))
            {
                throw new ArrayIndexOutOfBoundsException(index);
            }
            object __0dummyLockObj = this.__privateObjectLock;
            ObjectLock.Enter(__0dummyLockObj);
            try {
                // Scrolls the peer under the private lock when one exists. Without a peer, nothing
                // is shown yet.
                if ((this.__peer != null))
                {
                    ((java.awt.peer.ListPeer)(this.__peer)).makeVisible(index);
                }
            }
            finally {
                System.Threading.Monitor.Exit(__0dummyLockObj);
            }
            // Recorded even without a peer, so addNotify can later scroll the new peer to this
            // index.
            this.__lastVisible = index;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override string paramString() {
            // Appends the item count and then the selected item to the base parameter string. In
            // multiple mode, getSelectedItem returns null.
            string paramStr = new java.lang.StringBuffer().append(base.paramString()).append(com.ms.vjsharp.VJSlibConsts.getString(
                            2549)).append(this.__listItems.Count).ToString();
            paramStr = new java.lang.StringBuffer().append(paramStr).append(com.ms.vjsharp.VJSlibConsts.getString(2550)).append(this.getSelectedItem()).ToString();
            return paramStr;
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void processActionEvent(ActionEvent evt) {
            // Copies the field into a local first, so a concurrent removeActionListener cannot set
            // it to null between the check and the call.
            ActionListener listenerCopy = this.__actionListener;
            // Only events whose ID is 1001 reach the listeners. Any other action event is dropped.
            if (((listenerCopy != null) 
                        && (evt.getID() == 1001)))
            {
                listenerCopy.actionPerformed(evt);
            }
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void processEvent(AWTEvent evt) {
            // Action and item events go to their own handlers. Every other event type goes to the
            // base class.
            if ((evt is ActionEvent))
            {
                this.processActionEvent(((java.awt.@event.ActionEvent)(evt)));
            }
            else {
                if ((evt is ItemEvent))
                {
                    this.processItemEvent(((java.awt.@event.ItemEvent)(evt)));
                }
                else {
                    base.processEvent(evt);
                }
            }
        }
        
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void processItemEvent(ItemEvent evt) {
            // Local copy for the same reason as in processActionEvent. Only item events with ID
            // 701 reach the listener.
            ItemListener listenerCopy = this.__listItemListener;
            if (((listenerCopy != null) 
                        && (evt.getID() == 701)))
            {
                listenerCopy.itemStateChanged(evt);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void replaceItem(string newItem, int index) {
            // A null replacement is ignored without error.
            if ((newItem == null))
            {
                return;
            }
            if ((((index < 0) 
                        || (index > this.__listItems.Count))))
            {
                throw new ArrayIndexOutOfBoundsException(index);
            }
            // Replacing means deleting and then adding at the same index. With 3 items, replacing
            // index 2 leaves 2 items, so __addItem sees index 2 >= Count and appends; the new item
            // still lands at index 2. Any selection of the old item is dropped by the delete.
            this.__delItem(index);
            this.__addItem(newItem, index);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void remove(int index) {
            // Valid range is 0 to Count - 1.
            if ((((index < 0) 
                        || (index >= this.__listItems.Count))))
            {
                throw new ArrayIndexOutOfBoundsException(VJSlibString.getString(10345));
            }
            this.__delItem(index);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void remove(string item) {
            // IndexOf compares with Equals, so when the string occurs more than once, the first
            // match is removed. A missing string throws.
            int index = this.__listItems.IndexOf(item);
            if ((index == -1))
            {
                throw new IllegalArgumentException(VJSlibString.getString(10492));
            }
            this.__delItem(index);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void removeAll() {
            this.clear();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void removeActionListener(ActionListener listener) {
            // Null listeners are ignored, and the chain stays as it was.
            if ((listener != null))
            {
                this.__actionListener = AWTEventMulticaster.remove(this.__actionListener, listener);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void removeItemListener(ItemListener listener) {
            if ((listener != null))
            {
                this.__listItemListener = AWTEventMulticaster.remove(this.__listItemListener, listener);
            }
        }
        
        public override void removeNotify() {
            // Copies the peer's selection into the local fields before the base class removes the
            // peer, so later queries without a peer still see what was selected.
            this.getPeerInfo();
            base.removeNotify();
        }
        
        private void getPeerInfo() {
            bool returnE = true;
            object __0dummyLockObj = this.__privateObjectLock;
            ObjectLock.Enter(__0dummyLockObj);
            try {
                // Without a peer there is nothing to copy, and the local fields stay as they are.
                if ((this.__peer != null))
                {
                    int[] indexes = ((java.awt.peer.ListPeer)(this.__peer)).getSelectedIndexes();
                    // The count follows the peer. In multiple mode the stored bits are replaced
                    // by the peer's indexes.
                    this.__nItemsSelected = indexes.Length;
                    if ((this.__multipleSelectMode == returnE))
                    {
                        this.__multipleSelectIndexes = new BitSet();
                        int i = 0;
                        for (; (i < indexes.Length); i = (i + 1)) {
                            this.__multipleSelectIndexes.set(indexes[i]);
                        }
                    }
                    else {
                        // Single mode takes the peer's first selected index, or -1 when none. The
                        // BitSet is left as it is in this mode.
                        if ((indexes.Length != 0))
                        {
                            this.__singleSelectIndex = indexes[0];
                        }
                        else {
                            this.__singleSelectIndex = -1;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(__0dummyLockObj);
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void select(int index) {
            bool returnE = true;
            // Indexes below -1, or at or beyond the item count, are ignored without error.
            if ((((index < -1) 
                        || (index >= this.__listItems.Count))))
            {
                return;
            }
            // With a peer, only the peer records the selection.
            if ((this.__peer != null))
            {
                ((java.awt.peer.ListPeer)(this.__peer)).select(index);
            }
            else {
                if ((this.__multipleSelectMode == returnE))
                {
                    // The count rises only if the bit was not already set, so selecting the same
                    // index twice counts it once.
                    if ((this.__multipleSelectIndexes.get(index) != returnE))
                    {
                        this.__nItemsSelected += 1;
                    }
                    this.__multipleSelectIndexes.set(index);
                }
                else {
                    // Single mode replaces any earlier selection and sets the count to exactly 1.
                    this.__singleSelectIndex = index;
                    this.__nItemsSelected = 1;
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void setMultipleMode(bool on) {
            // Delegates to setMultipleSelections, which resets the selection when the mode
            // changes.
            this.setMultipleSelections(on);
        }
        
        public virtual void addItem(string item) {
            this.__addItem(item, -1);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void addItem(string item, int index) {
            this.__addItem(item, index);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private void __addItem(string item, int index) {
            bool returnE = true;
            // Null items are ignored without error.
            if ((item == null))
            {
                return;
            }
            int numItems = this.__listItems.Count;
            // Any index outside 0 to Count - 1 becomes -1, which means append. With 3 items, index
            // 5 or index 3 appends the item at position 3. The peer also receives -1 in that case.
            if ((((index < 0) 
                        || (index >= numItems))))
            {
                index = -1;
            }
            if ((index == -1))
            {
                this.__listItems.Add(item);
            }
            else {
                this.__listItems.Insert(index, item);
            }
            if ((this.__peer != null))
            {
                ((java.awt.peer.ListPeer)(this.__peer)).add(item, index);
            }
            else {
                // Appending moves no existing item, so the local selection needs adjusting only
                // for a real insert.
                if ((index != -1))
                {
                    // A single selection at or after the insert point moves up by one. With item 2
                    // selected, inserting at 1 moves the selection to 3.
                    if (((this.__singleSelectIndex != -1) 
                                && (this.__singleSelectIndex >= index)))
                    {
                        this.__singleSelectIndex += 1;
                    }
                    if (((this.__multipleSelectMode == returnE) 
                                && (this.__nItemsSelected > 0)))
                    {
                        // setIndex is the smaller of the new item count and the BitSet capacity.
                        // The loop copies each bit i - 1 into slot i, moving selections above the
                        // insert point up by one. The inserted slot is then cleared so the new
                        // item starts unselected. Example: bits {1}, inserting at 0 with 4 items
                        // after the insert gives bits {2}.
                        int setIndex = java.lang.Math.min(this.__listItems.Count, this.__multipleSelectIndexes.size());
                        if ((index < (setIndex - 1)))
                        {
                            int i = setIndex;
                            for (; (i > index); i--) {
                                bool shiftingUp = this.__multipleSelectIndexes.get((i - 1));
                                if ((shiftingUp == returnE))
                                {
                                    this.__multipleSelectIndexes.set(i);
                                }
                                else {
                                    this.__multipleSelectIndexes.clear(i);
                                }
                            }
                            this.__multipleSelectIndexes.clear(index);
                        }
                    }
                }
            }
        }
        
        public virtual bool allowsMultipleSelections() {
            return this.__multipleSelectMode;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void clear() {
            // The peer is emptied when one exists. The local state is reset in both cases.
            if ((this.__peer != null))
            {
                ((java.awt.peer.ListPeer)(this.__peer)).removeAll();
            }
            this.__listItems.Clear();
            this.__nItemsSelected = 0;
            this.__singleSelectIndex = -1;
            // A new BitSet replaces the old one instead of being cleared in place.
            this.__multipleSelectIndexes = new BitSet();
        }
        
        public virtual int countItems() {
            return this.__listItems.Count;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private void __delItem(int index) {
            bool returnE = true;
            // The caller must pass a valid index. The item is removed from the ArrayList before
            // any selection adjustment, so Count below is already the reduced count.
            this.__listItems.RemoveAt(index);
            // With a peer, the peer deletes its row and the local selection fields are left
            // untouched.
            if ((this.__peer != null))
            {
                int selected = this.__getSelectedIndex();
                if ((selected == index))
                {
                    selected = -1;
                }
                ((java.awt.peer.ListPeer)(this.__peer)).delItems(index, index);
            }
            else {
                // In single mode, deleting the selected item clears the selection, and deleting an
                // item before it moves the selection down one.
                if ((this.__singleSelectIndex == index))
                {
                    this.__singleSelectIndex = -1;
                }
                else {
                    if ((this.__singleSelectIndex > index))
                    {
                        this.__singleSelectIndex += -1;
                    }
                }
                if (((this.__multipleSelectMode == returnE) 
                            && (this.__nItemsSelected != 0)))
                {
                    // isIndexSelected reads the bit for the deleted slot before the shift, so the
                    // count drops only when the removed item was selected. Example: bits {1,3}, 4
                    // items, delete 1. After removal Count is 3 and setIndex is 3; bit 1 was set,
                    // so the count drops; the shift leaves bits {2}.
                    int setIndex = java.lang.Math.min(this.__listItems.Count, this.__multipleSelectIndexes.size());
                    if ((this.isIndexSelected(index) == returnE))
                    {
                        this.__nItemsSelected += -1;
                    }
                    int i = index;
                    // Each bit from index up to setIndex - 1 takes the value of the bit after it,
                    // moving later selections down one slot.
                    for (; (i < setIndex); i = (i + 1)) {
                        bool shiftingUp = this.__multipleSelectIndexes.get((i + 1));
                        if ((shiftingUp == returnE))
                        {
                            this.__multipleSelectIndexes.set(i);
                        }
                        else {
                            this.__multipleSelectIndexes.clear(i);
                        }
                    }
                    // Clears the top slot, which the shift has left holding a stale bit.
                    this.__multipleSelectIndexes.clear(setIndex);
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void delItem(int index) {
            // Valid range is 0 to Count - 1. Out-of-range indexes throw before anything is
            // removed.
            if ((((index < 0) 
                        || (index >= this.__listItems.Count))))
            {
                throw new ArrayIndexOutOfBoundsException(VJSlibString.getString(10346));
            }
            this.__delItem(index);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void delItems(int start, int end) {
            int selected = -1;
            // An empty range, where start is greater than end, does nothing.
            if ((start > end))
            {
                return;
            }
            if ((this.__multipleSelectMode == false))
            {
                // In single mode, works out where the selection should be after the deletion, so
                // it can be restored in the peer. With 7 selected and items 2 to 4 deleted, it
                // becomes 7 - 3 = 4. A selection inside the range becomes -1.
                selected = this.__getSelectedIndex();
                if (((selected >= start) 
                            && (selected <= end)))
                {
                    selected = -1;
                }
                else {
                    if ((selected > end))
                    {
                        selected -= (end - start + 1);
                    }
                }
            }
            // Deletes from end down to start, so each removal leaves the lower indexes still to be
            // deleted unchanged.
            int n = end;
            for (; (n >= start); n = (n - 1)) {
                if ((this.__peer == null))
                {
                    this.__delItem(n);
                }
                else {
                    // With a peer, only the ArrayList is changed inside the loop. The peer is
                    // updated once below.
                    this.__listItems.RemoveAt(n);
                }
            }
            // Without a peer, the local selection fields are adjusted by __delItem above.
            if ((this.__peer != null))
            {
                ((java.awt.peer.ListPeer)(this.__peer)).delItems(start, end);
                // Reselects only when the old selection survived the deletion.
                if ((selected >= 0))
                {
                    ((java.awt.peer.ListPeer)(this.__peer)).select(selected);
                }
            }
        }
        
        public virtual bool isSelected(int index) {
            bool returnE = true;
            bool answer = false;
            // Throws for negative indexes and for indexes above the item count.
            if ((((index < 0) 
                        || (index > this.__listItems.Count))))
            {
                throw new ArrayIndexOutOfBoundsException(index);
            }
            object __0dummyLockObj = this.__privateObjectLock;
            ObjectLock.Enter(__0dummyLockObj);
            try {
                if ((this.__peer != null))
                {
                    // With a peer, the index is looked up by a linear scan of the peer's selected
                    // indexes.
                    int[] selected = ((java.awt.peer.ListPeer)(this.__peer)).getSelectedIndexes();
                    int i = 0;
                    for (; (i < selected.Length); i = (i + 1)) {
                        if ((index == selected[i]))
                        {
                            answer = true;
                            break;
                        }
                    }
                }
                else {
                    if ((this.__multipleSelectMode == returnE))
                    {
                        // Without a peer, multiple mode reads the bit and single mode compares the
                        // index with the stored selection.
                        answer = this.__multipleSelectIndexes.get(index);
                    }
                    else {
                        answer = (index == this.__singleSelectIndex);
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(__0dummyLockObj);
            }
            return answer;
        }
        
        public override java.awt.Dimension minimumSize() {
            return this.minimumSize(this.getRows());
        }
        
        public virtual java.awt.Dimension minimumSize(int rows) {
            // A rows value of 0 or less falls back to the list's own row count.
            if ((rows <= 0))
            {
                rows = this.getRows();
            }
            object __0dummyLockObj = this.__privateObjectLock;
            ObjectLock.Enter(__0dummyLockObj);
            java.awt.Dimension returnE;
            try {
                if ((this.__peer != null))
                {
                    // Only the peer uses the row count. Without a peer, the component's current
                    // size is returned whatever rows is.
                    returnE = ((java.awt.peer.ListPeer)(this.__peer)).getMinimumSize(rows);
                }
                else {
                    returnE = base.getSize();
                }
            }
            finally {
                System.Threading.Monitor.Exit(__0dummyLockObj);
            }
            return returnE;
        }
        
        public override java.awt.Dimension preferredSize() {
            return this.preferredSize(this.getRows());
        }
        
        public virtual java.awt.Dimension preferredSize(int rows) {
            // Same fallback and peer rules as minimumSize(int).
            if ((rows <= 0))
            {
                rows = this.getRows();
            }
            object __0dummyLockObj = this.__privateObjectLock;
            ObjectLock.Enter(__0dummyLockObj);
            java.awt.Dimension returnE;
            try {
                if ((this.__peer != null))
                {
                    returnE = ((java.awt.peer.ListPeer)(this.__peer)).getPreferredSize(rows);
                }
                else {
                    returnE = base.getSize();
                }
            }
            finally {
                System.Threading.Monitor.Exit(__0dummyLockObj);
            }
            return returnE;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void setMultipleSelections(bool on) {
            // Setting the mode it already has does nothing, so the current selection is kept.
            if ((this.__multipleSelectMode == on))
            {
                return;
            }
            this.__multipleSelectMode = on;
            // Any actual mode switch resets the count. Without a peer, both selection stores are
            // also cleared, so the switch drops the selection. With a peer, only the peer learns
            // the new mode.
            this.__nItemsSelected = 0;
            if ((this.__peer != null))
            {
                ((java.awt.peer.ListPeer)(this.__peer)).setMultipleMode(on);
            }
            else {
                this.__singleSelectIndex = -1;
                this.__multipleSelectIndexes = new BitSet();
            }
        }
        
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
        private void writeObject(ObjectOutputStream stream) {
            // The peer's selection is copied into the local fields before default serialization,
            // so the saved fields match what is selected on screen. Listener fields are
            // NonSerialized and are not written.
            this.getPeerInfo();
            this.__updateState();
            stream.defaultWriteObject();
        }
    }
}
