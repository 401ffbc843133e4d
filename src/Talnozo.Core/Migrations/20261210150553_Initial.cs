/*
 * Builds the whole SQLite schema in one step. Up creates the tables so that each referenced table
 * exists before any table whose foreign key points at it, seeds the school types, and then indexes
 * the foreign-key columns. Down drops the tables in the opposite dependency order, so no drop
 * leaves rows pointing at a missing table. EF Core records this migration as applied, so editing
 * it later does not change databases that already ran it. Row ids are autoincrement integers,
 * dates are TEXT columns and booleans are INTEGER columns.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Talnozo.Core.Migrations
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Key-value settings table keyed by the text key itself. Writing a second row with an
            // existing key is rejected by the primary key rather than stored twice, and only Value
            // may be null.
            migrationBuilder.CreateTable(
                name: "GlobalSettings",
                columns: table => new
                {
                    Key = table.Column<string>(type: "TEXT", nullable: false),
                    Value = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GlobalSettings", x => x.Key);
                });

            // Offers need no other table, so they come before ProductOffers, which points at them.
            migrationBuilder.CreateTable(
                name: "Offers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Message = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Offers", x => x.Id);
                });

            // Photographers have no foreign keys. Their links to shootings live in the
            // PhotographerShooting join table created further down.
            migrationBuilder.CreateTable(
                name: "Photographers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    ShortName = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Photographers", x => x.Id);
                });

            // Products are referenced by ProductOffers, InvoiceItems and OrderItems, all with
            // Restrict. A product therefore cannot be deleted once any offer, invoice line or
            // order line uses it. Prices are REAL columns read back as doubles.
            migrationBuilder.CreateTable(
                name: "Products",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    B2BPrice = table.Column<double>(type: "REAL", nullable: false),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    ExportRelativePath = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Order = table.Column<int>(type: "INTEGER", nullable: false),
                    SuggestedPrice = table.Column<double>(type: "REAL", nullable: false),
                    Type = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Products", x => x.Id);
                });

            // Lookup table for school kinds, filled with six fixed rows by the InsertData step
            // further down.
            migrationBuilder.CreateTable(
                name: "SchoolTypes",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ShortName = table.Column<string>(type: "TEXT", nullable: true),
                    LongName = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_SchoolTypes", x => x.Id);
                });

            // Timestamp is a rowVersion column, which EF Core compares on update to detect a
            // concurrent change to the same school. TypeId is nullable, so a school may have no
            // type.
            migrationBuilder.CreateTable(
                name: "Schools",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Timestamp = table.Column<byte[]>(type: "BLOB", rowVersion: true, nullable: true),
                    BillingName = table.Column<string>(type: "TEXT", nullable: true),
                    City = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Address = table.Column<string>(type: "TEXT", nullable: true),
                    PostalCode = table.Column<string>(type: "TEXT", nullable: true),
                    TypeId = table.Column<int>(type: "INTEGER", nullable: true),
                    CheckReceiver = table.Column<string>(type: "TEXT", nullable: true),
                    Email = table.Column<string>(type: "TEXT", nullable: true),
                    Comment = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Schools", x => x.Id);
                    // No onDelete is given here. Deleting a school type that a school still uses
                    // is therefore neither cascaded nor turned into a null TypeId by the database.
                    table.ForeignKey(
                        name: "FK_Schools_SchoolTypes_TypeId",
                        column: x => x.TypeId,
                        principalTable: "SchoolTypes",
                        principalColumn: "Id");
                });

            // Shootings sit at the centre of the schema: collections, photos, product offers,
            // order groups and photographer links all point here. ShootingDate and OfferLimitDate
            // are required and stored as TEXT.
            migrationBuilder.CreateTable(
                name: "Shootings",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    RootDirectory = table.Column<string>(type: "TEXT", nullable: true),
                    ShootingDate = table.Column<DateTime>(type: "TEXT", nullable: false),
                    OfferLimitDate = table.Column<DateTime>(type: "TEXT", nullable: false),
                    OfferLimitDateMessage = table.Column<string>(type: "TEXT", nullable: true),
                    SchoolId = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Shootings", x => x.Id);
                    // Restrict keeps a school that still has shootings from being deleted. The
                    // shootings must be removed or reassigned first.
                    table.ForeignKey(
                        name: "FK_Shootings_Schools_SchoolId",
                        column: x => x.SchoolId,
                        principalTable: "Schools",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // An order group may exist without a shooting, because ShootingId is nullable. With no
            // onDelete given, deleting a shooting does not delete or detach its order groups.
            migrationBuilder.CreateTable(
                name: "OrderGroups",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    CreationDate = table.Column<DateTime>(type: "TEXT", nullable: false),
                    ShootingId = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OrderGroups", x => x.Id);
                    table.ForeignKey(
                        name: "FK_OrderGroups_Shootings_ShootingId",
                        column: x => x.ShootingId,
                        principalTable: "Shootings",
                        principalColumn: "Id");
                });

            // Several kinds of collection share this one table. Discriminator, limited to 21
            // characters, stores which kind each row is. A row can hang under another row through
            // GroupId and under a shooting through ShootingId.
            migrationBuilder.CreateTable(
                name: "PhotoCollection",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Discriminator = table.Column<string>(type: "TEXT", maxLength: 21, nullable: false),
                    ShootingId = table.Column<int>(type: "INTEGER", nullable: true),
                    GroupId = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PhotoCollection", x => x.Id);
                    // Self-reference with cascade, so deleting a collection deletes every row
                    // whose GroupId points at it, and their children in turn. For example,
                    // removing collection 5 removes collections 8 and 9 whose GroupId is 5, and
                    // any rows under 8 or 9.
                    table.ForeignKey(
                        name: "FK_PhotoCollection_PhotoCollection_GroupId",
                        column: x => x.GroupId,
                        principalTable: "PhotoCollection",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a shooting cascades to all of its collections, which in turn
                    // cascades through the self-reference and the photo links.
                    table.ForeignKey(
                        name: "FK_PhotoCollection_Shootings_ShootingId",
                        column: x => x.ShootingId,
                        principalTable: "Shootings",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Join table for the many-to-many link between photographers and shootings. It has no
            // id of its own.
            migrationBuilder.CreateTable(
                name: "PhotographerShooting",
                columns: table => new
                {
                    PhotographersId = table.Column<int>(type: "INTEGER", nullable: false),
                    ShootingsId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key stops the same photographer from being linked twice to one
                    // shooting. Its index starts with PhotographersId, which is why ShootingsId
                    // gets a separate index below.
                    table.PrimaryKey("PK_PhotographerShooting", x => new { x.PhotographersId, x.ShootingsId });
                    // Restrict means a photographer cannot be deleted while still linked to any
                    // shooting.
                    table.ForeignKey(
                        name: "FK_PhotographerShooting_Photographers_PhotographersId",
                        column: x => x.PhotographersId,
                        principalTable: "Photographers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Deleting a shooting removes only its link rows here. The photographers
                    // themselves stay.
                    table.ForeignKey(
                        name: "FK_PhotographerShooting_Shootings_ShootingsId",
                        column: x => x.ShootingsId,
                        principalTable: "Shootings",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Every photo must belong to a shooting and have a name and a relative directory path.
            // A PhotoSize value is stored flat as a pair of nullable columns, Size_Width and
            // Size_Height, and a second pair holds the thumbnail target size.
            migrationBuilder.CreateTable(
                name: "Photos",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    IsBlackAndWrite = table.Column<bool>(type: "INTEGER", nullable: false),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    RelativeDirectoryPath = table.Column<string>(type: "TEXT", nullable: false),
                    ShootingId = table.Column<int>(type: "INTEGER", nullable: false),
                    ThumbnailRezizeMode = table.Column<int>(type: "INTEGER", nullable: false),
                    ThumbnailRotationMode = table.Column<int>(type: "INTEGER", nullable: false),
                    Size_Height = table.Column<int>(type: "INTEGER", nullable: true),
                    Size_Width = table.Column<int>(type: "INTEGER", nullable: true),
                    ThumbnailTargetSize_Height = table.Column<int>(type: "INTEGER", nullable: true),
                    ThumbnailTargetSize_Width = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Photos", x => x.Id);
                    // A photo is deleted along with its shooting, and that cascades on to its
                    // PhotoPhotoCollection links. OrderItems use Restrict on PhotoId, though.
                    // Deleting a shooting whose photos appear in any order item is therefore
                    // refused, for example a shooting with photo 12 on an order line.
                    table.ForeignKey(
                        name: "FK_Photos_Shootings_ShootingId",
                        column: x => x.ShootingId,
                        principalTable: "Shootings",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // A price for one product. OfferId and ShootingId are both optional, so a row can
            // belong to an offer, to a shooting, or to neither. ProductId is required.
            migrationBuilder.CreateTable(
                name: "ProductOffers",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    OfferId = table.Column<int>(type: "INTEGER", nullable: true),
                    Price = table.Column<double>(type: "REAL", nullable: false),
                    ProductId = table.Column<int>(type: "INTEGER", nullable: false),
                    ShootingId = table.Column<int>(type: "INTEGER", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ProductOffers", x => x.Id);
                    // Deleting an offer deletes all of its product prices.
                    table.ForeignKey(
                        name: "FK_ProductOffers_Offers_OfferId",
                        column: x => x.OfferId,
                        principalTable: "Offers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict keeps a product from being deleted while any price row names it.
                    table.ForeignKey(
                        name: "FK_ProductOffers_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // Deleting a shooting deletes its shooting-specific prices.
                    table.ForeignKey(
                        name: "FK_ProductOffers_Shootings_ShootingId",
                        column: x => x.ShootingId,
                        principalTable: "Shootings",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Invoice for an order group. The unique index on OrderGroupId created below allows at
            // most one invoice per order group. PaymentDate is nullable, while Date is required.
            migrationBuilder.CreateTable(
                name: "Invoices",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Date = table.Column<DateTime>(type: "TEXT", nullable: false),
                    OrderGroupId = table.Column<int>(type: "INTEGER", nullable: false),
                    PaymentDate = table.Column<DateTime>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Invoices", x => x.Id);
                    // Restrict: an order group that already has an invoice cannot be deleted until
                    // the invoice is removed.
                    table.ForeignKey(
                        name: "FK_Invoices_OrderGroups_OrderGroupId",
                        column: x => x.OrderGroupId,
                        principalTable: "OrderGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // An order belongs to exactly one order group and may point at one photo collection.
            // State is a required integer.
            migrationBuilder.CreateTable(
                name: "Orders",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    CouponFileName = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Note = table.Column<string>(type: "TEXT", nullable: true),
                    OrderGroupId = table.Column<int>(type: "INTEGER", nullable: false),
                    PhotoCollectionId = table.Column<int>(type: "INTEGER", nullable: true),
                    State = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Orders", x => x.Id);
                    // Deleting an order group deletes its orders, and through the next cascade
                    // their order items too.
                    table.ForeignKey(
                        name: "FK_Orders_OrderGroups_OrderGroupId",
                        column: x => x.OrderGroupId,
                        principalTable: "OrderGroups",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict keeps a photo collection from being deleted while any order points
                    // at it. The same collection is also cascade-deleted from its shooting, so a
                    // shooting delete stops at this constraint when such an order exists.
                    table.ForeignKey(
                        name: "FK_Orders_PhotoCollection_PhotoCollectionId",
                        column: x => x.PhotoCollectionId,
                        principalTable: "PhotoCollection",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Join table for the many-to-many link between photos and the collections holding
            // them. The same photo can appear in several collections.
            migrationBuilder.CreateTable(
                name: "PhotoPhotoCollection",
                columns: table => new
                {
                    ParentsId = table.Column<int>(type: "INTEGER", nullable: false),
                    PhotosId = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key allows each photo only once per collection. Its index
                    // starts with ParentsId, so PhotosId gets its own index below.
                    table.PrimaryKey("PK_PhotoPhotoCollection", x => new { x.ParentsId, x.PhotosId });
                    // Deleting either side removes only the link row, never the photo or
                    // collection on the other side.
                    table.ForeignKey(
                        name: "FK_PhotoPhotoCollection_PhotoCollection_ParentsId",
                        column: x => x.ParentsId,
                        principalTable: "PhotoCollection",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_PhotoPhotoCollection_Photos_PhotosId",
                        column: x => x.PhotosId,
                        principalTable: "Photos",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Invoice lines carry their own quantity and tax-included price, stored as a double,
            // rather than reading the current product price.
            migrationBuilder.CreateTable(
                name: "InvoiceItems",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ProductId = table.Column<int>(type: "INTEGER", nullable: false),
                    InvoiceId = table.Column<int>(type: "INTEGER", nullable: false),
                    Quantity = table.Column<int>(type: "INTEGER", nullable: false),
                    PriceAllTaxIncluded = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_InvoiceItems", x => x.Id);
                    // Removing an invoice removes its lines.
                    table.ForeignKey(
                        name: "FK_InvoiceItems_Invoices_InvoiceId",
                        column: x => x.InvoiceId,
                        principalTable: "Invoices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // A product cannot be deleted while an invoice line names it.
                    table.ForeignKey(
                        name: "FK_InvoiceItems_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // One ordered product for one photo, with its own price and quantity. IsSpecific is a
            // required boolean stored as INTEGER.
            migrationBuilder.CreateTable(
                name: "OrderItems",
                columns: table => new
                {
                    Id = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    OrderId = table.Column<int>(type: "INTEGER", nullable: false),
                    ProductId = table.Column<int>(type: "INTEGER", nullable: false),
                    Price = table.Column<double>(type: "REAL", nullable: false),
                    Quantity = table.Column<int>(type: "INTEGER", nullable: false),
                    PhotoId = table.Column<int>(type: "INTEGER", nullable: false),
                    IsSpecific = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_OrderItems", x => x.Id);
                    // Removing an order removes its items.
                    table.ForeignKey(
                        name: "FK_OrderItems_Orders_OrderId",
                        column: x => x.OrderId,
                        principalTable: "Orders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict: a photo cannot be deleted while any order item uses it. This also
                    // blocks the photo cascade coming from a shooting delete.
                    table.ForeignKey(
                        name: "FK_OrderItems_Photos_PhotoId",
                        column: x => x.PhotoId,
                        principalTable: "Photos",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                    // A product cannot be deleted while any order item uses it.
                    table.ForeignKey(
                        name: "FK_OrderItems_Products_ProductId",
                        column: x => x.ProductId,
                        principalTable: "Products",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Restrict);
                });

            // Seeds the school types with explicit ids 1 to 6, so Schools.TypeId values stay fixed
            // across databases. Rows added later get ids above these.
            migrationBuilder.InsertData(
                table: "SchoolTypes",
                columns: new[] { "Id", "LongName", "ShortName" },
                values: new object[,]
                {
                    { 1, "crèche", "cre" },
                    { 2, "école maternelle", "mat" },
                    { 3, "école élémentaire", "elem" },
                    { 4, "école primaire", "prim" },
                    { 5, "collège", "col" },
                    { 6, "lycée", "lyc" }
                });

            // Each foreign-key column gets an index, so lookups by parent and the database's
            // cascade and restrict checks do not scan the whole child table.
            migrationBuilder.CreateIndex(
                name: "IX_InvoiceItems_InvoiceId",
                table: "InvoiceItems",
                column: "InvoiceId");

            migrationBuilder.CreateIndex(
                name: "IX_InvoiceItems_ProductId",
                table: "InvoiceItems",
                column: "ProductId");

            // Unique, so a second invoice for the same order group fails on insert.
            migrationBuilder.CreateIndex(
                name: "IX_Invoices_OrderGroupId",
                table: "Invoices",
                column: "OrderGroupId",
                unique: true);

            migrationBuilder.CreateIndex(
                name: "IX_OrderGroups_ShootingId",
                table: "OrderGroups",
                column: "ShootingId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderItems_OrderId",
                table: "OrderItems",
                column: "OrderId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderItems_PhotoId",
                table: "OrderItems",
                column: "PhotoId");

            migrationBuilder.CreateIndex(
                name: "IX_OrderItems_ProductId",
                table: "OrderItems",
                column: "ProductId");

            migrationBuilder.CreateIndex(
                name: "IX_Orders_OrderGroupId",
                table: "Orders",
                column: "OrderGroupId");

            migrationBuilder.CreateIndex(
                name: "IX_Orders_PhotoCollectionId",
                table: "Orders",
                column: "PhotoCollectionId");

            migrationBuilder.CreateIndex(
                name: "IX_PhotoCollection_GroupId",
                table: "PhotoCollection",
                column: "GroupId");

            migrationBuilder.CreateIndex(
                name: "IX_PhotoCollection_ShootingId",
                table: "PhotoCollection",
                column: "ShootingId");

            // The composite primary key already serves lookups by PhotographersId, so only the
            // second key column needs an index here.
            migrationBuilder.CreateIndex(
                name: "IX_PhotographerShooting_ShootingsId",
                table: "PhotographerShooting",
                column: "ShootingsId");

            // As with the photographer join, PhotosId is the key column not covered by the
            // primary-key index.
            migrationBuilder.CreateIndex(
                name: "IX_PhotoPhotoCollection_PhotosId",
                table: "PhotoPhotoCollection",
                column: "PhotosId");

            migrationBuilder.CreateIndex(
                name: "IX_Photos_ShootingId",
                table: "Photos",
                column: "ShootingId");

            migrationBuilder.CreateIndex(
                name: "IX_ProductOffers_OfferId",
                table: "ProductOffers",
                column: "OfferId");

            migrationBuilder.CreateIndex(
                name: "IX_ProductOffers_ProductId",
                table: "ProductOffers",
                column: "ProductId");

            migrationBuilder.CreateIndex(
                name: "IX_ProductOffers_ShootingId",
                table: "ProductOffers",
                column: "ShootingId");

            migrationBuilder.CreateIndex(
                name: "IX_Schools_TypeId",
                table: "Schools",
                column: "TypeId");

            migrationBuilder.CreateIndex(
                name: "IX_Shootings_SchoolId",
                table: "Shootings",
                column: "SchoolId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // GlobalSettings has no foreign keys, so its position in the drop order does not
            // matter.
            migrationBuilder.DropTable(
                name: "GlobalSettings");

            // Line tables go first. They depend on invoices, orders, products and photos, which
            // are dropped later.
            migrationBuilder.DropTable(
                name: "InvoiceItems");

            migrationBuilder.DropTable(
                name: "OrderItems");

            migrationBuilder.DropTable(
                name: "PhotographerShooting");

            migrationBuilder.DropTable(
                name: "PhotoPhotoCollection");

            migrationBuilder.DropTable(
                name: "ProductOffers");

            migrationBuilder.DropTable(
                name: "Invoices");

            migrationBuilder.DropTable(
                name: "Orders");

            migrationBuilder.DropTable(
                name: "Photographers");

            migrationBuilder.DropTable(
                name: "Photos");

            migrationBuilder.DropTable(
                name: "Offers");

            migrationBuilder.DropTable(
                name: "Products");

            migrationBuilder.DropTable(
                name: "OrderGroups");

            migrationBuilder.DropTable(
                name: "PhotoCollection");

            // Shootings come after every table that points at them. Schools, then SchoolTypes,
            // follow as the last principals.
            migrationBuilder.DropTable(
                name: "Shootings");

            migrationBuilder.DropTable(
                name: "Schools");

            migrationBuilder.DropTable(
                name: "SchoolTypes");
        }
    }
}
