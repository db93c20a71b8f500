/*
 * Models an integer rectangle as a public x, y origin plus a width and height, and offers the
 * Shape and Serializable contracts over those four fields. Mutators such as add, grow, translate,
 * setBounds and reshape rewrite the fields in place. getBounds, intersection and union return new
 * Rectangle objects and leave this one unchanged. Point tests treat the right and bottom edges as
 * outside, and the double accessors and setRect convert between the int fields and doubles. Apart
 * from the conversion in setRect, no method checks or clamps the fields, so negative widths or
 * heights are kept as given.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using java.awt;
using java.awt.@event;
using java.awt.image;
using java.awt.peer;
using java.io;
using java.lang;
using java.util;
using System;
using System.Runtime.CompilerServices;
namespace java.awt {
    [com.ms.vjsharp.cor.JavaInterfaces("2;java/io/Serializable;java/awt/Shape;")]
    [System.Serializable]
    public class Rectangle : java.io.Serializable, Shape {
        private const long serialVersionUID = -4345857070255674764L;
        /// <summary>
        /// Grows the rectangle just enough to cover the point. It moves the origin left or up when
        /// the point lies before it, and stretches the width or height when the point lies past the
        /// far edge. For (0,0,10,10) and point (15,-3): x is unchanged and width becomes 15; y
        /// becomes -3 and height becomes 13.
        /// </summary>
        public virtual void add(int x, int y) {
            if (this.x > x) {
                // This must run before x is updated, because it uses the old this.x; the right
                // edge then stays where it was.
                width += this.x - x;
                this.x = x;
            }
            else if (this.x + width < x) {
                width = x - this.x;
            }
            if (this.y > y) {
                // As with the width above, the old this.y is needed here, so the bottom edge stays
                // fixed.
                height += this.y - y;
                this.y = y;
            }
            else if (this.y + height < y) {
                height = y - this.y;
            }
        }
        public virtual void add(Point point) {
            add(point.x, point.y);
        }
        /// <summary>
        /// Replaces this rectangle with the smallest one covering both. It computes left/right and
        /// top/bottom edges for each and takes their min and max. For (0,0,10,10) plus (5,-5,10,10)
        /// the result is x 0, width 15, y -5, height 15.
        /// </summary>
        public virtual void add(Rectangle rectangle) {
            int left1 = x;
            int right1 = x + width;
            int left2 = rectangle.x;
            int right2 = left2 + rectangle.width;
            int minX = java.lang.Math.min(left1, left2);
            int maxX = java.lang.Math.max(right1, right2);
            x = minX;
            width = maxX - minX;
            int top1 = y;
            int bottom1 = y + height;
            int top2 = rectangle.y;
            int bottom2 = top2 + rectangle.height;
            int minY = java.lang.Math.min(top1, top2);
            int maxY = java.lang.Math.max(bottom1, bottom2);
            y = minY;
            height = maxY - minY;
        }
        /// <summary>
        /// Same test as inside, so the right and bottom edges are excluded.
        /// </summary>
        public virtual bool contains(int x, int y) {
            return inside(x, y);
        }
        public virtual bool contains(Point p) {
            return contains(p.x, p.y);
        }
        /// <summary>
        /// Matches any Rectangle, including a subclass instance, whose four fields all equal this
        /// one's.
        /// </summary>
        public override bool Equals(object obj) {
            if (!(obj is Rectangle)) {
                return false;
            }
            Rectangle rectangle = (Rectangle)obj;
            int equal;
            if (x == rectangle.x && y == rectangle.y && width == rectangle.width && height == rectangle.height)
            {
                equal = 1;
            }
            else
            {
                equal = 0;
            }
            return (byte)equal != 0;
        }
        public virtual Rectangle getBounds() {
            return new Rectangle(x, y, width, height);
        }
        public virtual Point getLocation() {
            return new Point(x, y);
        }
        public virtual Dimension getSize() {
            return new Dimension(width, height);
        }
        /// <summary>
        /// Expands by hor on both the left and the right, and by ver on both the top and the
        /// bottom, so the width and height grow by twice the amounts. Negative amounts shrink the
        /// rectangle and can leave a negative size. For (10,10,20,20), grow(5,2) gives (5,8,30,24).
        /// </summary>
        public virtual void grow(int hor, int ver) {
            x -= hor;
            width += 2 * hor;
            y -= ver;
            height += 2 * ver;
        }
        /// <summary>
        /// A point is inside when it is at or past the origin and strictly before origin plus size.
        /// For (0,0,10,10), (9,9) is inside and (10,5) is not. With zero or negative width or
        /// height, no point passes.
        /// </summary>
        public virtual bool inside(int x, int y) {
            int result;
            if (x < this.x || y < this.y || x - this.x >= width || y - this.y >= height)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            return (byte)result != 0;
        }
        /// <summary>
        /// Clips this rectangle's edges to r's by taking the larger left and top and the smaller
        /// right and bottom. If the two don't overlap, the width or height comes out zero or
        /// negative. For example, (0,0,10,10) with (20,0,5,5) gives x1 20 and x2 10, so the result
        /// is (20,0,-10,5).
        /// </summary>
        public virtual Rectangle intersection(Rectangle r) {
            int x1 = x;
            int y1 = y;
            int x2 = x + width;
            int y2 = y + height;
            if (r.x > x1)
            {
                x1 = r.x;
            }
            if (r.x + r.width < x2)
            {
                x2 = r.x + r.width;
            }
            if (r.y > y1)
            {
                y1 = r.y;
            }
            if (r.y + r.height < y2)
            {
                y2 = r.y + r.height;
            }
            return new Rectangle(x1, y1, x2 - x1, y2 - y1);
        }
        /// <summary>
        /// Overlap requires r to reach past each of this rectangle's edges. Touching edges count as
        /// no overlap, so (0,0,10,10) and (10,0,5,5) do not intersect.
        /// </summary>
        public virtual bool intersects(Rectangle r) {
            if (r.x + r.width <= x)
            {
                return false;
            }
            if (r.x >= x + width)
            {
                return false;
            }
            if (r.y + r.height <= y)
            {
                return false;
            }
            if (r.y >= y + height)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Empty when either the width or the height is zero or negative.
        /// </summary>
        public virtual bool isEmpty() {
            int empty;
            if (width > 0 && height > 0)
            {
                empty = 0;
            }
            else
            {
                empty = 1;
            }
            return (byte)empty != 0;
        }
        public virtual void move(int x, int y) {
            this.x = x;
            this.y = y;
        }
        public Rectangle() {
            x = (y = (width = (height = 0)));
        }
        public Rectangle(int w, int h) {
            x = (y = 0);
            width = w;
            height = h;
        }
        public Rectangle(int x, int y, int w, int h) {
            this.x = x;
            this.y = y;
            width = w;
            height = h;
        }
        public Rectangle(Point p) {
            x = p.x;
            y = p.y;
            width = (height = 0);
        }
        public Rectangle(Dimension d) {
            x = 0;
            y = 0;
            width = d.width;
            height = d.height;
        }
        public Rectangle(Point p, Dimension d) {
            x = p.x;
            y = p.y;
            width = d.width;
            height = d.height;
        }
        public Rectangle(Rectangle r) {
            x = r.x;
            y = r.y;
            height = r.height;
            width = r.width;
        }
        /// <summary>
        /// Same effect as setBounds with four ints.
        /// </summary>
        public virtual void reshape(int x, int y, int width, int height) {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
        public virtual void resize(int width, int height) {
            this.width = width;
            this.height = height;
        }
        public virtual void setBounds(int x, int y, int width, int height) {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
        public virtual void setBounds(Rectangle r) {
            x = r.x;
            y = r.y;
            width = r.width;
            height = r.height;
        }
        public virtual void setLocation(int x, int y) {
            this.x = x;
            this.y = y;
        }
        public virtual void setLocation(Point pt) {
            x = pt.x;
            y = pt.y;
        }
        public virtual void setSize(int width, int height) {
            this.width = width;
            this.height = height;
        }
        public virtual void setSize(Dimension d) {
            width = d.width;
            height = d.height;
        }
        /// <summary>
        /// Builds the text by interleaving labels from the VJSlibConsts string table with x, y,
        /// width and height. It then converts the Java StringBuffer result through
        /// StringImpl.createString.
        /// </summary>
        public override string ToString() {
            return StringImpl.createString(new java.lang.StringBuffer().append(VJSlibConsts.getString(2364)).append(x).append(VJSlibConsts.getString(2365)).append(y).append(VJSlibConsts.getString(2366)).append(width).append(VJSlibConsts.getString(2367)).append(height).append(VJSlibConsts.getString(2329)).ToString());
        }
        public virtual void translate(int dx, int dy) {
            x += dx;
            y += dy;
        }
        /// <summary>
        /// Same edge rule as add(Rectangle), but returns a new rectangle and leaves this one
        /// unchanged. For (0,0,10,10) and (5,5,10,10) the result is (0,0,15,15).
        /// </summary>
        public virtual Rectangle union(Rectangle r) {
            int x1 = x;
            int y1 = y;
            int x2 = x + width;
            int y2 = y + height;
            if (x1 > r.x)
            {
                x1 = r.x;
            }
            if (x2 < r.x + r.width)
            {
                x2 = r.x + r.width;
            }
            if (y1 > r.y)
            {
                y1 = r.y;
            }
            if (y2 < r.y + r.height)
            {
                y2 = r.y + r.height;
            }
            return new Rectangle(x1, y1, x2 - x1, y2 - y1);
        }
        public virtual bool contains(Rectangle rect) {
            return contains(rect.x, rect.y, rect.width, rect.height);
        }
        /// <summary>
        /// A queried area with zero width or height always yields false, even when its corner lies
        /// inside. Otherwise the area must lie within this rectangle, and here the far edges may
        /// coincide: (0,0,10,10) contains (5,5,5,5).
        /// </summary>
        public virtual bool contains(int x, int y, int w, int h) {
            if (w == 0 || h == 0)
            {
                return false;
            }
            int result;
            if (this.x > x || x + w > this.x + width || this.y > y || y + h > this.y + height)
            {
                result = 0;
            }
            else
            {
                result = 1;
            }
            return (byte)result != 0;
        }
        public virtual double getX() {
            return (double)x;
        }
        public virtual double getY() {
            return (double)y;
        }
        public virtual double getWidth() {
            return (double)width;
        }
        public virtual double getHeight() {
            return (double)height;
        }
        /// <summary>
        /// Each double is converted through Utilities.doubleToInt before it is stored.
        /// </summary>
        public virtual void setRect(double x, double y, double width, double height) {
            this.x = Utilities.doubleToInt(x);
            this.y = Utilities.doubleToInt(y);
            this.width = Utilities.doubleToInt(width);
            this.height = Utilities.doubleToInt(height);
        }
        /// <summary>
        /// Runs ObjectImpl.clone on this and discards its result, then returns the copy made by the
        /// base MemberwiseClone. The attributes declare CloneNotSupportedException as a possible
        /// throw.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        public int height;
        public int width;
        public int x;
        public int y;
    }
}
