/*
 * Implements a list box peer that draws itself. Items are kept as strings in an ArrayList. The
 * selection is held either as one index in __selected or, in multiple mode, as bits in a BitSet
 * with a running count, and __focusRectOn tracks the row that gets the focus rectangle. Adding,
 * removing or resizing recomputes the longest string and item height, then calls setScrollbars,
 * which decides which of the two ExtScrollBar children are needed and sets their ranges and
 * bounds. paintList uses the vertical scroll value as the index of the first drawn row and the
 * horizontal value as a pixel offset for the text, then paints the visible scrollbars and the
 * border. processKeyEvent moves __selected through the scroll helpers, sets the vertical scrollbar
 * to the top row they return, and reports single-mode changes to the owner peer through
 * setSelected.
 */
using System;
using System.ComponentModel;
using java.awt;
using java.awt.@event;
using java.lang;
using java.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp.win32;
namespace com.ms.vjsharp.windowing.win32{[EditorBrowsable( EditorBrowsableState.Never )][JavaFlags(4146)]internal sealed class ExtList : VJSComponentPeer{[JavaFlags(4098)]internal VJSComponentPeer __listOwner;[JavaFlags(4098)]internal global::System.Collections.ArrayList items;private bool __multipleMode;[JavaFlags(4098)]internal string __longestString;[JavaFlags(4098)]internal int __itemHeight;[JavaFlags(4098)]internal int __rowsVisible;[JavaFlags(4098)]internal int __selected;[JavaFlags(4098)]internal int __focusRectOn;private BitSet multSelection;private int __nSelected;private ExtScrollBar sbVert;private ExtScrollBar sbHorz;private bool __sbVertVisible;private bool __sbHorzVisible;private Rectangle __sbVertBounds;private Rectangle __sbHorzBounds;[JavaFlags(4098)]internal int __scrollWidth;[JavaFlags(4098)]internal bool __showSbVert;[JavaFlags(4098)]internal bool __showSbHorz;[JavaFlags(4098)]internal ExtScrollBar sbMouseOwner;[JavaFlags(4098)]internal bool __sbTracking;[JavaFlags(4098)]internal bool __listTracking;[JavaFlags(4098)]internal Insets __listInsets;[JavaFlags(4098)]internal ExtList( VJSComponentPeer owner,bool multipleMode ){__listOwner = null;items = new global::System.Collections.ArrayList();__multipleMode = false;__longestString = VJSlibConsts.getString( 1952 );__selected = -1;__focusRectOn = 0;multSelection = new BitSet();__nSelected = 0;__sbVertBounds = new Rectangle();__sbHorzBounds = new Rectangle();sbMouseOwner = null;__sbTracking = false;__listTracking = false;__listInsets = new Insets( 2,2,2,2 );__listOwner = owner;__multipleMode = multipleMode;sbVert = new ExtScrollBar( this );sbVert.setOrientation( 1 );sbVert.setLineIncrement( 1 );sbVert.setBackground( SystemColor.scrollbar );sbHorz = new ExtScrollBar( this );sbHorz.setOrientation( 0 );sbHorz.setLineIncrement( 1 );sbHorz.setBackground( SystemColor.scrollbar );__scrollWidth = UnsafeWin32Calls.GetSystemMetrics( 2 );__itemHeight = Win32TkGraphics.__getStringExtent( __longestString,__listOwner.getFont() ).height;__bVisible = true;}[JavaFlags(4098)]internal bool __isIndexSelected( int index ){
// In single mode only the one index in __selected counts as selected, so while __selected is -1 no
// row at index 0 or above is selected.
if ( !__multipleMode )
return index == __selected;
// Multiple mode reads the row's bit in the set.
return multSelection.get( index );}[JavaFlags(4098)]internal void setScrollbarPolicy( bool showVert,bool showHorz ){__showSbVert = showVert;__showSbHorz = showHorz;}[JavaFlags(18)]private ExtScrollBar __getMouseOwner( Point pt ){
// Hit-tests a point against the stored scrollbar rectangles. The visibility flag is checked first
// because the bounds keep their last values after a scrollbar is hidden.
if ( __sbVertVisible && __sbVertBounds.contains( pt ) )
return sbVert;
if ( __sbHorzVisible && __sbHorzBounds.contains( pt ) )
return sbHorz;
// Null means the point is in neither scrollbar, for example over the rows or the corner square.
return null;}[JavaFlags(4098)]internal void add( string item,int index ){bool trueValue = true;ExtList extList = this;int scrollHeight = 0;if ( index == -1 )items.Add( item );else items.Insert( index,item );int hFont = __listOwner.getFont();Dimension itemExtent = Win32TkGraphics.__getStringExtent( item,hFont );Dimension longestExtent = Win32TkGraphics.__getStringExtent( __longestString,hFont );__itemHeight = longestExtent.height;if ( __sbHorzVisible )scrollHeight = __scrollWidth;__rowsVisible = ( __bounds.height - scrollHeight ) / longestExtent.height;if ( itemExtent.width > longestExtent.width ){__longestString = item;longestExtent = itemExtent;}extList.setScrollbars();if ( index == -1 )return;if ( !__multipleMode ){if ( __selected == -1 ||__selected < index )return;__selected += 1;__focusRectOn = __selected;}else {if ( __nSelected <= 0 )return;int size = items.Count;int limit = java.lang.Math.min( size,multSelection.size() );if ( index >= limit - 1 )return;int bit = limit;while ( bit > index){bool wasSet = multSelection.get( bit - 1 );if ( wasSet == trueValue )multSelection.set( bit );else multSelection.clear( bit );bit += -1;}multSelection.clear( index );}}[JavaFlags(4098)]internal void delItem( int index ){bool trueValue = true;ExtList extList = this;items.RemoveAt( index );int count = items.Count;if ( __selected == index )__selected = -1;else if ( __selected > index )__selected += -1;if ( __focusRectOn == count || __focusRectOn == count )__focusRectOn += -1;if ( __multipleMode && __nSelected > 0 ){int limit = java.lang.Math.min( count,multSelection.size() );if ( __isIndexSelected( index ) == trueValue )__nSelected += -1;for ( int i = index; i <= limit - 1; ++i ){bool nextSet = multSelection.get( i + 1 );if ( nextSet == trueValue )multSelection.set( i );else multSelection.clear( i );}multSelection.clear( count );}extList.setScrollbars();}[JavaFlags(4098)]internal void deselect( int index ){
// Single mode clears the selection whatever index is passed. Multiple mode clears only that bit,
// and decrements __nSelected only when the bit was set, which keeps the count equal to the number
// of set bits.
if ( !__multipleMode )
__selected = -1;
else if ( multSelection.get( index ) ){multSelection.clear( index );__nSelected += -1;}}public override void dispose(){}[JavaFlags(4098)]internal string getItem( int index ){return au.genCastToString( items[index] );}[JavaFlags(4098)]internal string getLongestString(){return __longestString;}public int getSelectedIndex(){return __selected;}public int[] getSelectedIndexes(){bool trueValue = true;int length = 0;int[] result = new int[length];if ( !__multipleMode ){
// Single mode yields an empty array when nothing is selected, otherwise a one-element array.
if (__selected != -1)
{
length = 1;
result = new int[length];
result[0] = __selected;
}
}else if ( __nSelected > 0 ){int found = 0;int selectedCount = __nSelected;result = new int[selectedCount];int limit = java.lang.Math.min( items.Count,multSelection.size() );for ( int index = 0; index < limit; ++index )if ( multSelection.get( index ) == trueValue ){result[found++] = index;}}return result;}public bool setSelected( int index ){bool changed = false;bool isSelected = true;if ( !__multipleMode ){if ( index != __selected ){__selected = index;__focusRectOn = index;changed = true;}}else {__selected = index;__focusRectOn = index;if ( multSelection.get( index ) ){multSelection.clear( index );__nSelected += -1;isSelected = false;}else {multSelection.set( index );++__nSelected;}changed = true;}__listOwner.__onSelectedIndexChanged( index,isSelected );return changed;}public bool makeVisible( int index ){
// With no vertical scrollbar shown there is no scroll position to change, so false is returned.
if ( !__sbVertVisible )
return false;
// The vertical scrollbar value is the index of the top visible row.
int firstVisible = sbVert.getValue();
// Example: with value 5 and 4 visible rows, indices 5 through 8 are shown, so index 7 needs no
// scrolling while 9 does.
if ( index >= firstVisible && index <= firstVisible + __rowsVisible - 1 )
return false;
// The requested row becomes the top row. The return value tells the caller whether the view moved.
sbVert.setValue( index );
return true;}public void removeAll(){items.Clear();multSelection = new BitSet();__selected = -1;__focusRectOn = 0;__nSelected = 0;__sbVertVisible = false;__sbHorzVisible = false;sbVert.setValue( 0 );sbHorz.setValue( 0 );}[EditorBrowsable( EditorBrowsableState.Never )]internal override void __setBounds( int x,int y,int w,int h ){ExtList extList = this;__bounds = new Rectangle( x,y,w,h );extList.setScrollbars();}private void setScrollbars(){Dimension stringExtent = Win32TkGraphics.__getStringExtent( __longestString,__listOwner.getFont() );int count = items.Count;bool needHorz = false;bool needVert = false;int listHeight = __bounds.height - __listInsets.top - __listInsets.bottom;if ( __showSbVert && listHeight / __itemHeight < count ){
// A vertical bar is needed when the inner height holds fewer whole rows than there are items. For
// example, height 100 minus insets 2 and 2 gives 96, which at item height 16 is 6 rows, so a
// seventh item needs the bar.
needVert = true;
}
// Vertical need is settled first because a vertical bar narrows the width left for text, and that
// width decides the horizontal bar.
if ( needVert )
{
int width = __bounds.width - __listInsets.right - __listInsets.left - __scrollWidth;
// Two more pixels beyond the insets are kept free before comparing with the longest string's
// width.
int availableWidth = width - 2;
if ( __showSbHorz && availableWidth < stringExtent.width )
{
needHorz = true;
// A horizontal bar takes its height away from the rows area.
listHeight -= __scrollWidth;
}
}
else
{
int width = __bounds.width - __listInsets.right - __listInsets.left;
int availableWidth = width - 2;
if ( availableWidth < stringExtent.width )
{
needHorz = true;
// The horizontal bar removes rows, so vertical need is checked again against the reduced height.
// For example, 6 rows fit 6 items, but after subtracting the bar only 5 fit, and a vertical bar is
// added.
listHeight -= __scrollWidth;
if ( __showSbVert && listHeight / __itemHeight < count )
needVert = true;
}
}
// __rowsVisible is the number of whole rows in the remaining height. makeVisible, select and the
// scroll and paging helpers rely on it.
__rowsVisible = listHeight / __itemHeight;
// When vertical bars are off by policy, the vertical scrollbar state is left unchanged.
if ( __showSbVert )
{
if ( needVert )
{
ExtList extList = this;
int size = count;
int rowsVisible = __rowsVisible;
// The vertical bar is shortened only when a horizontal bar will actually show.
bool sbHorzVisible = __showSbHorz && needHorz;
extList.setVertScrollbar( size,rowsVisible,sbHorzVisible );
// The flag is set after setVertScrollbar, because that method reads the old flag to decide whether
// to keep the current scroll position.
__sbVertVisible = true;
}
else
{
// Resetting to 0 makes the first item the top row again. paintList offsets rows by this value even
// when the bar is hidden.
sbVert.setValue( 0 );
__sbVertVisible = false;
}
}
// With horizontal bars off by policy, the horizontal state is left as it is.
if ( !__showSbHorz )
return;
if ( !needHorz )
{
// As in the vertical case, this resets the text offset that paintList subtracts from every row's
// left edge.
sbHorz.setValue( 0 );
__sbHorzVisible = false;
}
else
{
ExtList extList = this;
// The horizontal range is measured in pixels of the longest string, not in rows.
int strWidth = stringExtent.width;
bool sbVertVisible = __showSbVert && needVert;
extList.setHorzScrollbar( strWidth,sbVertVisible );
__sbHorzVisible = true;
}}[JavaFlags(4098)]internal void setHorzScrollbar( int strWidth,bool sbVertVisible ){int vertWidth = 0;if ( sbVertVisible )vertWidth = __scrollWidth;int visibleWidth = __bounds.width - vertWidth - __listInsets.left - __listInsets.right - 2;sbHorz.setValues( 0,visibleWidth,0,strWidth );__sbHorzBounds = new Rectangle( 2,__bounds.height - __scrollWidth - 2,__bounds.width - vertWidth - 4,__scrollWidth );sbHorz.setPageIncrement( 10 );}[JavaFlags(4098)]internal void setVertScrollbar( int size,int rowsVisible,bool sbHorzVisible ){int value = 0;int horzHeight = 0;if ( __sbVertVisible )value = sbVert.getValue();if ( sbHorzVisible )horzHeight = __scrollWidth;__sbVertBounds = new Rectangle( __bounds.width - __scrollWidth - 2,2,__scrollWidth,__bounds.height - horzHeight - 3 );if ( value + rowsVisible > size )value = size - rowsVisible;if ( rowsVisible <= 0 )rowsVisible = 1;sbVert.setValues( value,rowsVisible,0,size );sbVert.setPageIncrement( rowsVisible );}public void setFont( int hFont ){ExtList extList = this;Dimension stringExtent = Win32TkGraphics.__getStringExtent( __longestString,hFont );__itemHeight = stringExtent.height;if ( __itemHeight != 0 )__rowsVisible = __bounds.height / __itemHeight;if ( __bounds.width == 0 || __bounds.height == 0 )return;extList.setScrollbars();}public void setMultipleMode( bool on ){__multipleMode = on;__selected = -1;__focusRectOn = 0;multSelection = new BitSet();__nSelected = 0;}public bool select( int index ){bool trueValue = true;if ( __isIndexSelected( index ) )return false;if ( __multipleMode == trueValue ){multSelection.set( index );++__nSelected;}__selected = index;__focusRectOn = index;if ( __sbVertVisible ){int firstVisible = sbVert.getValue();if ( __selected < firstVisible )sbVert.setValue( __selected );if ( __selected >= firstVisible + __rowsVisible )sbVert.setValue( __selected - __rowsVisible + 1 );}return true;}[JavaFlags(4098)]internal bool inListArea( Point pt ){Rectangle rectangle = new Rectangle( 0,0,__bounds.width,__bounds.height );if ( __sbVertVisible )rectangle.width = rectangle.width - __scrollWidth;if ( __sbHorzVisible )rectangle.height = rectangle.height - __scrollWidth;return rectangle.contains( pt );}[JavaFlags(4098)]internal bool inInsetsArea( Point pt ){
// Treats a 2-pixel band along each edge as border. With height 50, y values 0, 1 and 49 fall in
// the band, while 48 does not.
if ( pt.y < 2 || pt.y > __bounds.height - 2 )
return true;
if ( pt.x < 2 || pt.x > __bounds.width - 2 )
return true;
return false;}[JavaFlags(4098)]internal void paintList( int hdc,Rectangle bounds ){if ( !__listOwner.__bVisible )return;if ( bounds.width == 0 || bounds.height == 0 )return;double scaleX = 1.0;double scaleY = 1.0;int insetX = 2;int insetY = 2;int scrollWidth = __scrollWidth;int itemHeight = __itemHeight;if ( UnsafeWin32Calls.GetDeviceCaps( hdc,2 ) == 2 ){scaleX = UnsafeWin32Calls.GetDeviceCaps( hdc,88 ) / 72.0;scaleY = UnsafeWin32Calls.GetDeviceCaps( hdc,90 ) / 72.0;insetX = Utilities.doubleToInt( insetX * scaleX );insetY = Utilities.doubleToInt( insetY * scaleY );scrollWidth = Utilities.doubleToInt( scrollWidth * scaleX );itemHeight = Utilities.doubleToInt( itemHeight * scaleY );bounds.x = Utilities.doubleToInt( bounds.x * scaleX );bounds.y = Utilities.doubleToInt( bounds.y * scaleY );bounds.width = Utilities.doubleToInt( bounds.width * scaleX );bounds.height = Utilities.doubleToInt( bounds.height * scaleY );}int nWidth = bounds.width - 2 * insetX;int nHeight = bounds.height - 2 * insetY;if ( __sbVertVisible )nWidth -= scrollWidth;if ( __sbHorzVisible )nHeight -= scrollWidth;SafeWin32Calls.PatBlt( hdc,insetX,insetY,nWidth,nHeight,SafeWin32Calls.PATCOPY );int oldBkColor = SafeWin32Calls.SetBkColor( hdc,__listOwner.getBackgroundRGB() );if ( !__listOwner.__bEnabled ){Color textInactiveText = SystemColor.textInactiveText;int rgb = VJSComponentPeer.makeRGB( textInactiveText.getRed(),textInactiveText.getGreen(),textInactiveText.getBlue() );SafeWin32Calls.SetTextColor( hdc,rgb );}int textLeft = Utilities.doubleToInt( 4.0 * scaleX ) - sbHorz.getValue();int top = insetY - sbVert.getValue() * itemHeight;string text = null;int right = bounds.width - insetX - (!__sbVertVisible ? 0 : scrollWidth);int count = items.Count;RECT textRect = new RECT();for ( int index = 0; index < count; ++index ){text = au.genCastToString( items[index] );if ( top + itemHeight > 0 && top < bounds.height ){textRect.left = textLeft;textRect.top = top;textRect.right = right;textRect.bottom = top + itemHeight;if ( this.__isIndexSelected( index ) ){Color highlightText = SystemColor.textHighlightText;int textColor = VJSComponentPeer.makeRGB( highlightText.getRed(),highlightText.getGreen(),highlightText.getBlue() );Color textHighlight = SystemColor.textHighlight;int backColor = VJSComponentPeer.makeRGB( textHighlight.getRed(),textHighlight.getGreen(),textHighlight.getBlue() );RECT fillRect = new RECT( insetX,top,right,itemHeight );SafeWin32Calls.drawSelectedText( hdc,text,textRect,Win32Brushes.__hTextHighlight.hGdiObject,backColor,textColor,fillRect );}else SafeWin32Calls.DrawText( hdc,text,StringImpl.length( text ),textRect,36 );if ( index == __focusRectOn ){RECT focusRect = new RECT( insetX,top,right,top + itemHeight );__listOwner.__drawFocusRect( hdc,focusRect );}}top += itemHeight;}SafeWin32Calls.SetBkColor( hdc,oldBkColor );int oldBrush = 0;if ( __sbVertVisible ){oldBrush = SafeWin32Calls.SelectObject( hdc,Win32Brushes.__hScrollbar.hGdiObject );sbVert.paintScrollBar( hdc,__sbVertBounds,__sbTracking,true );}if ( __sbHorzVisible ){if ( oldBrush == 0 )oldBrush = SafeWin32Calls.SelectObject( hdc,Win32Brushes.__hScrollbar.hGdiObject );sbHorz.paintScrollBar( hdc,__sbHorzBounds,__sbTracking,true );}if ( __sbVertVisible && __sbHorzVisible )SafeWin32Calls.PatBlt( hdc,Utilities.doubleToInt( ( __sbHorzBounds.x + __sbHorzBounds.width ) * scaleX ),Utilities.doubleToInt( ( __sbHorzBounds.y + 1 ) * scaleY ),scrollWidth,scrollWidth,SafeWin32Calls.PATCOPY );VJSComponentPeer.__drawControlBorder( hdc,__bounds,false );
// oldBrush stays 0 when neither scrollbar was painted, so there is no earlier brush to restore.
if ( oldBrush == 0 )
return;
// Restores the brush that was selected before the scrollbar brush.
SafeWin32Calls.SelectObject( hdc,oldBrush );}[JavaFlags(4098)]internal bool processKeyEvent( KeyEvent e ){
// The current top row is captured before any handler runs. Each handler returns the top row it
// wants, and the bar moves only when that value differs.
int value = sbVert.getValue();
// Only events with ID 401 are handled. Any other ID returns false.
if ( e.getID() != 401 )
return false;
int keyCode = e.getKeyCode();
// previous is compared at the end so that a single-mode selection change is reported once per
// handled key.
int previous = __selected;
switch (keyCode)
{
// Code 32 selects the current row, starting at row 0 when nothing is selected. In multiple mode
// setSelected toggles that row's bit.
case 32:
if (__selected == -1)
__selected = 0;
setSelected(__selected);
break;
case 33:
value = __pageUp();
break;
case 34:
value = __pageDown();
break;
case 35:
// Code 35 jumps to the last item, and the item count is handed to the vertical scrollbar as the
// new top row.
this.__selected = this.items.Count - 1;
value = this.items.Count;
break;
case 36:
// Code 36 returns to the first item and the top of the list.
value = 0;
__selected = 0;
break;
// Codes 37 and 38 both move up one row, and 39 and 40 both move down. There is no separate
// horizontal scrolling by key.
case 37:
case 38:
value = __scrollUp();
break;
case 39:
case 40:
value = __scrollDown();
break;
default:
// Unhandled codes return false and leave selection and scroll position as they were.
return false;
}
// The bar is updated only when it is visible and the handler asked for a different top row.
if ( __sbVertVisible && sbVert.getValue() != value )
sbVert.setValue( value );
// After any handled key, the focus rectangle follows the selection.
__focusRectOn = __selected;
// Multiple mode skips this call. Moving with arrow or paging keys shifts the focus row without
// changing the set bits, and only code 32 toggles them.
if ( !__multipleMode && __selected != -1 && __selected != previous )
setSelected( __selected );
return true;}[JavaFlags(4098)]internal int __scrollDown() {
int value = sbVert.getValue();
// Moves one row down unless the selection is already on the last item.
if ( __selected < items.Count - 1 ){
if ( __selected == -1 )
__selected += 1;
__selected += 1;
}
// The view scrolls by a single row only when the new selection falls below the last visible row.
// With top row 3 and 4 rows shown (3 to 6), selecting 7 returns 4.
if ( __selected > value + __rowsVisible - 1 )
value += 1;
return value;}[JavaFlags(4098)]internal int __scrollUp() {int value = sbVert.getValue();if ( __selected > 0 )__selected -= 1;if ( __selected < value )value += -1;return value;}[JavaFlags(4098)]internal int __pageUp() {
int value = sbVert.getValue();
// Paging moves one row less than a page, so the old top row stays visible. With 5 rows, a
// selection at 12 moves to 8.
__selected -= __rowsVisible - 1;
if ( __selected < 0 )
__selected = 0;
// The selection is clamped to 0 through count-1. With an empty list it ends at -1.
int count = items.Count;
if ( __selected > count - 1 )
__selected = count - 1;
// The top row moves back by the same step only when the selection has left the view. With top row
// 10, 5 rows and the selection now at 8, the result is 6.
if ( __selected < value )
value -= __rowsVisible - 1;
return value;}[JavaFlags(4098)]internal int __pageDown() {
int value = sbVert.getValue();
// No selection counts as row 0 before paging, so the first page-down from -1 lands on row
// __rowsVisible-1.
if ( __selected == -1 )
__selected += 1;
__selected += __rowsVisible - 1;
int count = items.Count;
if ( __selected > count - 1 )
__selected = count - 1;
// This lower clamp catches an empty list, where the upper clamp gives -1, and leaves the selection
// at 0.
if ( __selected < 0 )
__selected = 0;
// With top row 0 and 5 rows shown (0 to 4), a selection at 3 moves to 7, and the returned top row
// becomes 4.
if ( __selected > value + __rowsVisible - 1 )
value += __rowsVisible - 1;
// gotFocus and lostFocus compute the focus rectangle the same way: the row's offset from the top
// row times the item height, plus 2. Row 7 with top row 5 and height 16 spans y 34 to 50. gotFocus
// draws it through the owner peer, while lostFocus calls DrawFocusRect directly.
return value;}[JavaFlags(4098)]internal void gotFocus( int hdc ){int firstVisible = 0;int row = 0;int vertWidth = 0;RECT rect = new RECT();if ( __sbVertVisible ){firstVisible = sbVert.getValue();vertWidth = __scrollWidth;}rect.left = 2;rect.right = __bounds.width - vertWidth - 2;if ( __selected != -1 )row = __selected;rect.top = ( row - firstVisible ) * __itemHeight + 2;rect.bottom = rect.top + __itemHeight;__listOwner.__drawFocusRect( hdc,rect );}[JavaFlags(4098)]internal void lostFocus( int hdc ){int firstVisible = 0;int row = 0;int vertWidth = 0;RECT lpRect = new RECT();if ( __sbVertVisible ){firstVisible = sbVert.getValue();vertWidth = __scrollWidth;}lpRect.left = 2;lpRect.right = __bounds.width - vertWidth - 2;if ( __selected != -1 )row = __selected;lpRect.top = ( row - firstVisible ) * __itemHeight + 2;lpRect.bottom = lpRect.top + __itemHeight;SafeWin32Calls.DrawFocusRect( hdc,lpRect );}}}
