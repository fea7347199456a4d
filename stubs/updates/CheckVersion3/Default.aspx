Stand-in for the vendor licence server: this licence cannot be registered.
